/*
 * Builds report DataSets for sales, purchase, stock, outstanding, ledger and check-list screens.
 * Each method packs parameter names and values into paired arrays and runs a stored procedure
 * through SystemClass.GlobalConnection. Many methods then reshape the first returned table in
 * memory: expression columns derive rates and margins, Substring expressions cut invoice and
 * vendor fields out of the fixed-width PurchaseDtl text, and SetVendorDetail adds up to three
 * best-vendor slots per row. The ledger and stock-ledger methods walk contiguous runs of rows to
 * write running balances, so they depend on the procedure's sort order. blGetQuery,
 * SetQueryStatement and GetQueryConnection together run a stored query text on a configured
 * connection, turning parameters into Declare and Set lines and passing a previous step's DataSet
 * as XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
namespace BL.Reports
{
    partial class blReports : blBase
    {
        //Purchase and Sales Register
        public DataSet blMisSalesBillRpt(DateTime fromDate, DateTime toDate, Boolean IsDateWise, Boolean SeriesWiseTotal, string strFilterSeries)
        {
            // The empty DataSet created here is replaced by the one GetDataSet returns, so the
            // caller gets every table uspMisSalesBillRpt produces, untouched. Most of the simple
            // wrappers below follow the same create-then-replace pattern.
            DataSet dt = new DataSet();
            // IsDateWise is sent under the name RptType. Names and values are listed in the same
            // order, one value per name, so adding a parameter means inserting it at the same
            // position in both arrays.
            string[] ParameterName = { "fromDate", "toDate", "RptType", "SeriesWiseTotal", "SeriesFilter" };
            object[] Parametervalue = { fromDate, toDate, IsDateWise, SeriesWiseTotal, strFilterSeries };
            // No post-processing follows. Layout, totals and series grouping all come from the
            // procedure, steered by SeriesWiseTotal and the SeriesFilter text.
            dt = SystemClass.GlobalConnection.GetDataSet("uspMisSalesBillRpt", ParameterName, Parametervalue);
            return dt;
        }
        public DataSet blRemInvSalesBillRpt(DateTime toDate, Boolean IsIncludeRtn, string strFilterSeries)
        {
            // Only an end date is sent, so this report covers everything up to toDate rather than
            // a range. IsIncludeRtn is passed on, and the procedure decides whether returns are
            // counted.
            DataSet dt = new DataSet();
            string[] ParameterName = { "toDate", "IsIncludeRtn", "SeriesFilter" };
            object[] Parametervalue = { toDate, IsIncludeRtn, strFilterSeries };
            // The series filter string is passed through as given. An empty string is not turned
            // into DBNull here, unlike the reorder and outstanding methods further down.
            dt = SystemClass.GlobalConnection.GetDataSet("uspRemInvRtnCountSalesBillRpt", ParameterName, Parametervalue);
            return dt;
        }
        public DataSet blMisSalesBillRptIncSalesRtn(DateTime fromDate, DateTime toDate, Boolean IsDateWise, Boolean SeriesWiseTotal, string strFilterSeries)
        {
            // Unlike blMisSalesBillRpt, this wraps the single DataTable from GetDataTable in a
            // fresh DataSet, so the result holds that one table at index 0.
            DataSet dt = new DataSet();
            // SeriesFilter comes before SeriesWiseTotal in this list. The value array below
            // follows the same order, so each name still meets its own value.
            string[] ParameterName = { "fromDate", "toDate", "RptType", "SeriesFilter", "SeriesWiseTotal" };
            object[] Parametervalue = { fromDate, toDate, IsDateWise, strFilterSeries, SeriesWiseTotal };
            dt.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspMisSalesBillRptIncSalesRtn", ParameterName, Parametervalue));
            return dt;
        }
        public DataSet blMisPurchaseBillRpt(DateTime fromDate, DateTime toDate, Boolean IsDateWise, Boolean SeriesWiseTotal, string strFilterSeries)
        {
            // Purchase counterpart of blMisSalesBillRpt: the same five parameters in the same
            // order, sent to uspMisPurchaseBillRpt, with the whole returned DataSet handed back.
            DataSet dt = new DataSet();
            string[] ParameterName = { "fromDate", "toDate", "RptType", "SeriesWiseTotal", "SeriesFilter" };
            object[] Parametervalue = { fromDate, toDate, IsDateWise, SeriesWiseTotal, strFilterSeries };
            dt = SystemClass.GlobalConnection.GetDataSet("uspMisPurchaseBillRpt", ParameterName, Parametervalue);
            return dt;
        }
        public DataSet blRemInvPurchaseBillRpt(DateTime toDate, Boolean IsIncludeRtn, string strFilterSeries)
        {
            // Purchase counterpart of blRemInvSalesBillRpt, again with only an end date, the
            // include-returns flag and the series filter.
            DataSet dt = new DataSet();
            string[] ParameterName = { "toDate", "IsIncludeRtn", "SeriesFilter" };
            object[] Parametervalue = { toDate, IsIncludeRtn, strFilterSeries };
            dt = SystemClass.GlobalConnection.GetDataSet("uspRemInvRtnCountPurchaseBillRpt", ParameterName, Parametervalue);
            return dt;
        }
        public DataSet blMisPurchaseBillRptIncPurchaseRtn(DateTime fromDate, DateTime toDate, Boolean IsDateWise, Boolean SeriesWiseTotal, string strFilterSeries)
        {
            // As in the sales variant with returns, the single table from GetDataTable is wrapped
            // in a new DataSet. Here SeriesWiseTotal precedes SeriesFilter, matching the plain
            // purchase register.
            DataSet dt = new DataSet();
            string[] ParameterName = { "fromDate", "toDate", "RptType", "SeriesWiseTotal", "SeriesFilter" };
            object[] Parametervalue = { fromDate, toDate, IsDateWise, SeriesWiseTotal, strFilterSeries };
            dt.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspMisPurchaseBillRptIncPurchaseRtn", ParameterName, Parametervalue));
            return dt;
        }

        //Rate List
        public DataSet blRateAndLotStock(Int64 ProdId,string LocationID,bool LocationWise)
        {
            // Builds a two-table rate list for one product and fills NetSaleRate on each rate row.
            // blTax is used twice: first to load the tax master, then to run blCalculateTaxAmt, so
            // one instance serves both steps.
            BL.CommonUI.blTaxMas blTax = new BL.CommonUI.blTaxMas();
            BL.Inventory.blProdCategory blProdCategory = new BL.Inventory.blProdCategory();
            DataSet dsReport = new DataSet();
            // paramArrayRpt and valueArrayRpt feed the product lookup. paramArray1 and valueArray1
            // feed the rate detail lookup.
            string[] paramArrayRpt = { "MainID", "LocationID" };
            // The product itself is fetched with LocationID 0, while the rate detail below uses
            // the caller's location.
            object[] valueArrayRpt = { ProdId, 0 };
            string[] paramArray1 = { "MainID", "LocationID","LocationWise" };
            // LocationID is a string and LocationWise a flag. Both reach uspRLStkRptRateDtlGet
            // only, not the product lookup.
            object[] valueArray1 = { ProdId, LocationID,LocationWise};
            // The order of these two Add calls fixes the indexes used below: Tables[0] is the
            // product, Tables[1] the rate rows. Swapping them would make the loop read rates from
            // the product table.
            dsReport.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspProductGet", paramArrayRpt, valueArrayRpt));
            // The rate table has to carry SaleRate, MRP, AddLT and NetSaleRate columns, since the
            // loop reads the first three and writes the last.
            dsReport.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspRLStkRptRateDtlGet", paramArray1, valueArray1));
            // Rows[0] is read from the product, its category and the tax master, so each of these
            // lookups must return a row.
            blProdCategory.blGetUniqueData(SwilConvert.ToInt64(dsReport.Tables[0].Rows[0]["FKProdCatgID"]));
            // dsProdCategory is read only after blGetUniqueData has run, because that call is what
            // loads the category with the given id.
            DataSet dtProdCat = blProdCategory.dsProdCategory;
            // The tax id comes from the product's category, through its FKSaleTaxID, not from the
            // product row itself. Every rate row of this product is therefore taxed with the same
            // tax.
            Int64 TaxID = SwilConvert.ToInt64(dtProdCat.Tables[0].Rows[0]["FKSaleTaxID"]);
            // Loading the tax master by TaxID must come before dsMaster is read on the next line,
            // in the same way as the category lookup above.
            blTax.blGetUniqueData(TaxID);
            DataSet dtTax = blTax.dsMaster;
            SwilConvert.ToDecimal(dtTax.Tables[0].Rows[0]["TaxRate"]);
            // These accumulators are set to zero once, before the loop. blCalculateTaxAmt receives
            // them by ref on every row, so whatever it writes into them on one row is what it
            // finds on the next.
            decimal TradeStkInPakTgtQty = 0, TradeStkOutPakTgtQty = 0, TradeStkInTgtQty = 0, TradeStkOutTgtQty = 0, TradeStkInTgtAmt = 0, TradeStkOutTgtAmt = 0, TradeTaxAmt = 0, TradeExpenseAmt = 0, TradeCessOnTaxAmt = 0, TradeDiscountAmt = 0, TradeCashDiscountAmt = 0;
            Boolean TradeAddLtApplicable = false, IsVatAdjTax = false;
            String TradeMsg = "";
            // Each rate row is updated in place, so the DataSet returned at the end carries the
            // computed NetSaleRate values.
            foreach (DataRow dr in dsReport.Tables[1].Rows)
            {
                // With rate-inclusive tax, NetSaleRate is SaleRate as it is. Otherwise the
                // computed tax amount is added to it.
                if (SystemClass.General.gblboolRateInclusiveTax)
                {
                    dr["NetSaleRate"] = SwilConvert.ToDecimal(dr["SaleRate"]);
                }
                else
                {
                    // The MRPSaleRateUnit of the product is passed for every unit argument, with a
                    // quantity of 1 and a discount of 0. The ref totals are shared across all rows
                    // of the loop.
                    decimal TaxAmount = blTax.blCalculateTaxAmt(TaxID
                                                       , ProdId
                                                       , SwilConvert.ToBoolean(dr["AddLT"])
                                                       , SwilConvert.ToDecimal(dr["MRP"])
                                                       , SwilConvert.ToChar(dsReport.Tables[0].Rows[0]["MRPSaleRateUnit"])
                                                       , SwilConvert.ToDecimal(dr["SaleRate"])
                                                       , SwilConvert.ToChar(dsReport.Tables[0].Rows[0]["MRPSaleRateUnit"])
                                                       , 1
                                                       , SwilConvert.ToChar(dsReport.Tables[0].Rows[0]["MRPSaleRateUnit"])//Sale Rate Unit
                                                       , 0
                                                       , SwilConvert.ToChar(dsReport.Tables[0].Rows[0]["MRPSaleRateUnit"])//Disc 1 Unit
                                                       , SwilConvert.ToDecimal(dsReport.Tables[0].Rows[0]["ProdConv1"])
                                                       , SwilConvert.ToDecimal(dr["SaleRate"])
                                                       , SwilConvert.ToDecimal(dr["SaleRate"])
                                                       , ref TradeStkInPakTgtQty
                                                       , ref TradeStkOutPakTgtQty
                                                       , ref TradeStkInTgtQty
                                                       , ref TradeStkOutTgtQty
                                                       , ref TradeStkInTgtAmt
                                                       , ref TradeStkOutTgtAmt
                                                       , ref TradeTaxAmt
                                                       , ref TradeAddLtApplicable
                                                       , ref IsVatAdjTax
                                                       , ref TradeMsg
                                                       , 'S'
                                                       , ref TradeExpenseAmt
                                                       , ref TradeCessOnTaxAmt
                                                       , ref TradeDiscountAmt, ref TradeCashDiscountAmt);
                    // Example: SaleRate 100 with a computed TaxAmount of 12 gives a NetSaleRate of
                    // 112.
                    dr["NetSaleRate"] = SwilConvert.ToDecimal(dr["SaleRate"])+TaxAmount;
                }
            }
            // The two tables are returned as built. The category and tax DataSets stay local to
            // this method.
            return dsReport;
        }

        //Product Vendor List
        public DataSet blProductVendorInfoRpt(Int64 ProdId)
        {
            // One-table result for the product vendor list, wrapped in a new DataSet the same way
            // as the register variants with returns.
            DataSet dt = new DataSet();
            string[] ParameterName = { "ProdId" };
            object[] Parametervalue = { ProdId };
            dt.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspProductVendorInfoRpt", ParameterName, Parametervalue));
            return dt;
        }

        //Vendor SchemeList
        public DataSet blProductVendorSchemeInfoRpt(Int64 ProdID,string LocationID)
        {
            // Vendor schemes for one product at the given location. The whole DataSet from the
            // procedure is returned.
            DataSet dt = new DataSet();
            string[] ParameterName = { "ProdID", "LocationID" };
            object[] Parametervalue = { ProdID,LocationID };
            dt = SystemClass.GlobalConnection.GetDataSet("uspProductVendorSchemeInfoRpt", ParameterName, Parametervalue);
            return dt;
        }

        //Rate List
        public DataSet blRateRptLotDtlGet(Int64 ProdId, String LocationID)
        {
            // Lot-level rows for the rate list screen, fetched with the same product and location
            // values that the rate detail in blRateAndLotStock uses.
            DataSet dt = new DataSet();
            string[] ParameterName = { "ProdID","LocationID" };
            object[] Parametervalue = { ProdId,LocationID };
            dt = SystemClass.GlobalConnection.GetDataSet("uspRLStkRptLotDtlGet", ParameterName, Parametervalue);
            return dt;
        }

        //Rate List
        public DataSet blRateRptLocDtlGet(Int64 ProdId, String LocationID)
        {
            // Location-level rows for the same rate list, from the companion procedure
            // uspRLStkRptLocDtlGet.
            DataSet dt = new DataSet();
            string[] ParameterName = { "ProdID", "LocationID" };
            object[] Parametervalue = { ProdId,LocationID };
            dt = SystemClass.GlobalConnection.GetDataSet("uspRLStkRptLocDtlGet", ParameterName, Parametervalue);
            return dt;
        }

        //(L Sales Based ReOrder Report)
        public DataSet blLSaleBasReorderRpt(DateTime fromDate, DateTime toDate, string FilterProduct, string FilterLocation, decimal DumpPer, string FilterVendor, string OrderString)
        {
            // dsReport gets no DataSet of its own here. It is assigned from GetDataSet directly,
            // and every later step works on its Tables[0].
            DataSet dsReport;
            string[] ParameterName = { "fromDate", "toDate", "FilterProduct", "FilterLocation", "RateFlag", "FilterVendor", "OrderString" };
            // An empty filter is sent as DBNull rather than as an empty string. The rate flag
            // comes from the global stock valuation setting.
            object[] Parametervalue = { fromDate, toDate, FilterProduct == "" ? (object)DBNull.Value : FilterProduct, FilterLocation == "" ? (object)DBNull.Value : FilterLocation, gblstrStockValCalcOn, FilterVendor == "" ? (object)DBNull.Value : FilterVendor, OrderString };
            // The first table of the result must have PurchaseDtl, FKProdID, Qty and [Sales Qty]
            // columns, since the expressions and SetVendorDetail below refer to them by name.
            dsReport = SystemClass.GlobalConnection.GetDataSet("uspLSaleBasReorderRpt", ParameterName, Parametervalue);
            // These typed columns are added after the fetch, so they sit after the procedure's own
            // columns. Their values come only from the expressions set below, not from the
            // database.
            dsReport.Tables[0].Columns.Add("Vendor", typeof(string));
            dsReport.Tables[0].Columns.Add("FKInvoiceID",typeof(Int64)); 
            dsReport.Tables[0].Columns.Add("FKInvoiceSrID",typeof(Int64)); 
            dsReport.Tables[0].Columns.Add("InvoiceDate",typeof(DateTime)); 
            dsReport.Tables[0].Columns.Add("InvoiceNo",typeof(string)); 
            dsReport.Tables[0].Columns.Add("InvoiceSrNo",typeof(Int64));            
            // FKVendorID here is the vendor cut from PurchaseDtl. The FKVendorID0 to FKVendorID2
            // slots added by SetVendorDetail are separate columns.
            dsReport.Tables[0].Columns.Add("FKVendorID", typeof(Int64)); 
            // PurchaseDtl is a fixed-width text field. DataColumn Substring takes a 1-based start
            // and a length, so Vendor is characters 1-80, FKInvoiceID 81-98, InvoiceDate 99-110,
            // InvoiceSrNo 111-128, InvoiceNo 129-168, FKVendorID 169-186 and FKInvoiceSrID
            // 187-204. These offsets have to match the layout the procedure builds. Typed columns
            // convert the cut text to Int64 or DateTime.
            dsReport.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
            dsReport.Tables[0].Columns["FKInvoiceID"].Expression = "Substring(PurchaseDtl,81,18)";            
            dsReport.Tables[0].Columns["InvoiceDate"].Expression = "Substring(PurchaseDtl,99,12)";
            dsReport.Tables[0].Columns["InvoiceSrNo"].Expression = "Substring(PurchaseDtl,111,18)";
            dsReport.Tables[0].Columns["InvoiceNo"].Expression = "Substring(PurchaseDtl,129,40)"; 
            dsReport.Tables[0].Columns["FKVendorID"].Expression = "Substring(PurchaseDtl,169,18)";
            dsReport.Tables[0].Columns["FKInvoiceSrID"].Expression = "Substring(PurchaseDtl,187,18)";
            // SetVendorDetail runs after the Substring columns exist and adds three vendor slots
            // per row. It issues one best-vendor query for each row of the table.
            SetVendorDetail(ref dsReport);            
            if (DumpPer > 0)
            {
                // The Boolean type lets the comparison expression below give true or false on each
                // row.
                dsReport.Tables[0].Columns.Add("Dump", typeof(Boolean));
                // The percentage becomes a factor written into the expression text. For example,
                // DumpPer 150 gives "Qty > [Sales Qty] * 1.5". When DumpPer is 0 or less, no Dump
                // column is added.
                dsReport.Tables[0].Columns["Dump"].Expression = "Qty > [Sales Qty] * " + DumpPer/100;
                // Dump is moved to the first column position.
                dsReport.Tables[0].Columns["Dump"].SetOrdinal(0);                
            }
            // The returned set keeps the procedure's tables. Only Tables[0] has been extended.
            return dsReport;
        }
        /// <summary>
        /// This adds three vendor slots (suffix 0 to 2) and fills them in the order
        /// blGetBestVendors returns rows. A product with fewer vendors leaves the remaining slots
        /// empty. A fourth row would look up columns with suffix 3, which are never added.
        /// </summary>
        public void SetVendorDetail(ref DataSet dsRpt)
        {
            // These columns are added without a type, so they hold strings.
            dsRpt.Tables[0].Columns.Add("FKVendorID0");
            // The loop below writes into these columns by name, so they must all be added first.
            // Calling SetVendorDetail twice on the same table throws, because Columns.Add rejects
            // a name that already exists.
            dsRpt.Tables[0].Columns.Add("FKVendorID1");
            dsRpt.Tables[0].Columns.Add("FKVendorID2");
            dsRpt.Tables[0].Columns.Add("Vendor0");
            dsRpt.Tables[0].Columns.Add("Vendor1");
            dsRpt.Tables[0].Columns.Add("Vendor2");
            dsRpt.Tables[0].Columns.Add("Alias0");
            dsRpt.Tables[0].Columns.Add("Alias1");
            dsRpt.Tables[0].Columns.Add("Alias2");
            dsRpt.Tables[0].Columns.Add("Address0");
            dsRpt.Tables[0].Columns.Add("Address1");
            dsRpt.Tables[0].Columns.Add("Address2");
            dsRpt.Tables[0].Columns.Add("Station0");
            dsRpt.Tables[0].Columns.Add("Station1");
            dsRpt.Tables[0].Columns.Add("Station2");
            dsRpt.Tables[0].Columns.Add("Pincode0");
            dsRpt.Tables[0].Columns.Add("Pincode1");
            dsRpt.Tables[0].Columns.Add("Pincode2");
            dsRpt.Tables[0].Columns.Add("Region0");
            dsRpt.Tables[0].Columns.Add("Region1");
            dsRpt.Tables[0].Columns.Add("Region2");
            dsRpt.Tables[0].Columns.Add("Area0");
            dsRpt.Tables[0].Columns.Add("Area1");
            dsRpt.Tables[0].Columns.Add("Area2");
            dsRpt.Tables[0].Columns.Add("Locality0");
            dsRpt.Tables[0].Columns.Add("Locality1");
            dsRpt.Tables[0].Columns.Add("Locality2");
            // A single blPurchaseOrderBook instance serves the lookups for every row.
            BL.Purchase.blPurchaseOrderBook blPORD = new BL.Purchase.blPurchaseOrderBook();
            // Each report row triggers one blGetBestVendors call, so a table of 500 rows means 500
            // procedure calls. Rows of the same product each make their own call.
            foreach (DataRow dr in dsRpt.Tables[0].Rows)
            {
                // The slot counter restarts for every report row.
                int ctr = 0;
                // FKProdID must be a column of the report table. Vendor rows are taken from the
                // first table that blGetBestVendors returns.
                DataSet dsVendor = blPORD.blGetBestVendors(SwilConvert.ToInt64(dr["FKProdID"]));
                foreach (DataRow drVnd in dsVendor.Tables[0].Rows)
                {
                    // The target column name is built from the field name and the slot counter.
                    // The first vendor goes to FKVendorID0, the second to FKVendorID1, and the
                    // third to FKVendorID2.
                    dr["FKVendorID" + ctr.ToString()] = drVnd["FKVendorID"];
                    dr["Vendor" + ctr.ToString()] = drVnd["Vendor"];
                    dr["Alias" + ctr.ToString()] = drVnd["Alias"];
                    dr["Address" + ctr.ToString()] = drVnd["Address"];
                    dr["Station" + ctr.ToString()] = drVnd["Station"];
                    dr["Region" + ctr.ToString()] = drVnd["Region"];
                    dr["Area" + ctr.ToString()] = drVnd["Area"];
                    dr["Locality" + ctr.ToString()] = drVnd["Locality"];
                    dr["Pincode" + ctr.ToString()] = drVnd["Pincode"];
                    // ctr is raised after all nine fields are copied, so every field of one vendor
                    // lands in the same slot number.
                    ctr++;
                }
            }
        }
        
        //BarcodePrint
        public DataSet blGetUniqueIDByTrn(Int64 TrnId ,Int64 FKSeriesID,Int64 SrNo,Boolean InOut)
        {
            // These names carry the @ prefix, unlike most wrappers in this class. The InOut flag
            // is sent as @InOutFlag.
            DataSet dt = new DataSet();
            string[] ParameterName = { "@MainID", "@FKSeriesID", "@TrnSrNo", "@RefTrnID", "@RefFKSeriesID", "@RefTrnSrNo", "@InOutFlag" };
            // The transaction id, series and serial number are also sent as the reference values.
            object[] Parametervalue = { TrnId, FKSeriesID, SrNo, TrnId, FKSeriesID, SrNo,InOut};
            // The whole DataSet from uspProdUniqueGet comes back untouched.
            dt = SystemClass.GlobalConnection.GetDataSet("uspProdUniqueGet", ParameterName, Parametervalue);
            return dt;
        }

        //Periodic Sales and Purchase Report
        public DataSet blPreodicPurchase(DateTime fromDate, DateTime toDate, string FilterProductString, string FilterLocationString,
                                                        string FilterPartyString, bool IsDeductRtn, char ReportType, bool IncPendingChallan, string TranType, string SeriesFilter)
        {
            // Runs the shared uspSalesReports procedure for purchase invoices. The column set that
            // comes back depends on ReportType, sent as RptType.
            DataSet dsreport = new DataSet();
            // There are seventeen names, and the value array must stay at seventeen entries in the
            // same order. Each value is the positional partner of its name.
            string[] ParameterName = { "FromDate", "ToDate", "TranAlias", "ProductFilter", "LocationFilter", "PartyFilter", "SalesPersonFilter", "SeriesFilter", "DeductRtn", 
                                         "IncPendingChallan", "RptType", "IsPrevYearComp", "OnlyPending", "ChlnTranAlias","ColumnString","OrderByString","Noofrecord"};
            // The alias is fixed to PINV. The TranType argument is not sent, and the sales person
            // filter goes as null.
            object[] Parametervalue = { fromDate, toDate, "PINV", 
                                                                    FilterProductString == "" ? (object)DBNull.Value : FilterProductString,
                                                                    FilterLocationString == "" ? (object)DBNull.Value : FilterLocationString,
                                                                    FilterPartyString == "" ? (object)DBNull.Value : FilterPartyString ,
                                                                    null,                                                                                
                                                                    SeriesFilter,
                                                                    IsDeductRtn,
                                                                    IncPendingChallan,
                                                                    ReportType, 
                                                                    false, 
                                                                    false, 
                                                                    "",
                                                                    "EntryNo,EntryDate,Party,NetAmt,",
                                                                     "EntryNo",
                                                                     0
                                                                    };
            // The rest of the values are fixed: IsPrevYearComp and OnlyPending go as false,
            // ChlnTranAlias as an empty string, ColumnString as "EntryNo,EntryDate,Party,NetAmt,"
            // with its trailing comma, ordering by EntryNo, and Noofrecord 0.
            dsreport = SystemClass.GlobalConnection.GetDataSet("uspSalesReports", ParameterName, Parametervalue);
            // Only 'L' reports get the derived rate. Other report types are returned as the
            // procedure built them.
            if (ReportType == 'L')
            {
                // The Contains check means a result without ValRateAmount is left as returned,
                // with no ValRate column.
                if (dsreport.Tables[0].Columns.Contains("ValRateAmount"))
                {
                    dsreport.Tables[0].Columns.Add("ValRate", typeof(decimal));
                    // This column is only added for 'L' reports that return ValRateAmount. A
                    // quantity of 0 or less gives 0.
                    dsreport.Tables[0].Columns["ValRate"].Expression = "iif([Qty(Unit1)]>0,ValRateAmount/[Qty(Unit1)],0)";
                }
            }
            // Tables other than the first are returned untouched.
            return dsreport;
        }

        //Customer Wise Product Profit Margin Report in Sales
        public DataSet blCustomerWiseProfit(DateTime fromDate, DateTime toDate, string strFilter, char ReportType, string strFilterSeries, bool DeductRet)
        {
            // Customer-wise profit. The procedure result gets margin columns from SetData before
            // it is returned.
            DataSet dsReport = new DataSet();
            string[] ParameterName = { "FromDate", "ToDate", "strFilter", "RptType", "SeriesFilter", "DeductRet" };
            object[] Parametervalue = { fromDate, toDate, strFilter, ReportType, strFilterSeries, DeductRet };
            // The result must include ValRateAmount and CostValue in its first table for SetData
            // to work.
            dsReport = SystemClass.GlobalConnection.GetDataSet("uspCustomerWiseProfit", ParameterName, Parametervalue);
            // SetData must run after the fetch, because its expressions refer to ValRateAmount and
            // CostValue in the fetched table.
            SetData(ReportType, dsReport);
            return dsReport;
        }

        //Product Wise Customer Profit Margin Report in Sales
        public DataSet blProductWiseProfit(DateTime fromDate, DateTime toDate, string OrderString, string strFilter, char ReportType, string strFilterSeries, Boolean DeductRet, string strFilterLocation, string ColumnString)
        {
            // Product-wise profit. OrderString, the location filter and ColumnString are passed to
            // the procedure as given.
            DataSet dsReport = new DataSet();
            string[] ParameterName = { "FromDate", "ToDate", "OrderString", "strFilter", "RptType", "DeductRet", "LocationFilter", "ColumnString" };
            object[] Parametervalue = { fromDate, toDate, OrderString, strFilter, ReportType, DeductRet, strFilterLocation, ColumnString };
            dsReport = SystemClass.GlobalConnection.GetDataSet("uspProductWiseProfit", ParameterName, Parametervalue);
            // The same margin columns are added as in the customer-wise report.
            SetData(ReportType, dsReport);
            return dsReport;
        }
        private void SetData(char ReportType, DataSet dsReport)
        {
            // Both margin columns are added to the first table each time SetData runs, so running
            // it twice on the same DataSet throws on the duplicate name.
            dsReport.Tables[0].Columns.Add("PerMargin", typeof(decimal));
            dsReport.Tables[0].Columns.Add("RsMargin", typeof(decimal));
            // Example: ValRateAmount 200 and CostValue 150 give a PerMargin of 25 and an RsMargin
            // of 50. A ValRateAmount of 0 or less gives a PerMargin of 0. The procedure must
            // return both ValRateAmount and CostValue, or setting the expression fails.
            dsReport.Tables[0].Columns["PerMargin"].Expression = "iif(ValRateAmount > 0,(ValRateAmount-CostValue)/ValRateAmount*100,0)";
            // RsMargin has no guard. It is the plain difference, negative when cost exceeds the
            // valuation amount.
            dsReport.Tables[0].Columns["RsMargin"].Expression = "ValRateAmount-CostValue";
            if (ReportType == 'L')
            {
                // Without ValRateAmount, the 'L' table gets no ValRate column.
                if (dsReport.Tables[0].Columns.Contains("ValRateAmount"))
                {
                    // The divisor here is a column named Qty, whereas blPreodicPurchase divides by
                    // [Qty(Unit1)]. The procedure result must contain the column the expression
                    // names.
                    dsReport.Tables[0].Columns.Add("ValRate", typeof(decimal));
                    // Example: ValRateAmount 500 with Qty 4 gives 125. A Qty of 0 or less gives 0.
                    dsReport.Tables[0].Columns["ValRate"].Expression = "iif(Qty>0,ValRateAmount/Qty,0)";
                }
            }
        }

        //current stock sales margin
        public DataSet blCurrentStockProfitReports(Boolean IsLotWise, char RateFlagForSales, char RateFlag,
                                                                    string strFilterProduct, string strLocationFilter)
        {
            // No columns are added here. The procedure must already return Margin%, Margin Rs,
            // Cost Rate and Sales Rate. Setting Expression on them replaces the fetched values
            // with computed ones.
            DataSet dsReport = new DataSet();
            string[] ParameterName = { "IsLotWise", "RateFlagForSales", "RateFlag",
                                                         "strProductFilter", "strLocationFilter"
                                                       };
            object[] Parametervalue = { IsLotWise, RateFlagForSales, RateFlag,
                                                        strFilterProduct, strLocationFilter
                                                      };
            // IsLotWise and the two rate flags go straight to the procedure, which decides the row
            // grain and the valuation of both values.
            dsReport = SystemClass.GlobalConnection.GetDataSet("uspCurrentStockProfit", ParameterName, Parametervalue);
            // When Sales Value is zero but there is cost, the margin is shown as -100. When both
            // are zero, it is 0. These columns must already exist in the procedure result.
            dsReport.Tables[0].Columns["Margin%"].Expression="IIF([Sales Value] >0 ,(([Sales Value]-[Cost Value])/ [Sales Value])*100,IIF([Cost Value]>0,-100,0))";
            // Example: a Sales Value of 1000 and a Cost Value of 800 give Margin% 20 and Margin Rs
            // 200.
            dsReport.Tables[0].Columns["Margin Rs"].Expression = "([Sales Value]-[Cost Value])";
            // A zero stock divides by 1, so the rate then equals the value itself.
            dsReport.Tables[0].Columns["Cost Rate"].Expression = "(([Cost Value])/IIF([Current Stock(SellLoose)] = 0 , 1 , [Current Stock(SellLoose)]))";
            // Example: a Sales Value of 500 with a current stock of 4 gives a Sales Rate of 125.
            // With stock 0, it gives 500.
            dsReport.Tables[0].Columns["Sales Rate"].Expression = "(([Sales Value])/IIF([Current Stock(SellLoose)] = 0 , 1 , [Current Stock(SellLoose)]))";
           
            // Only Tables[0] carries the expressions.
            return dsReport;
        }
        //Purchase and Sales Register
        public DataSet blGetAllSeries(string strFilterLoc,string TranAlias)
        {
            // Base series lookup. TranAlias is the second argument but is sent first, under the
            // name Transaction, followed by the location filter.
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter"};
            object[] Parametervalue = {TranAlias,  strFilterLoc};
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
        //Get Series that have restricted print
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias,string RestrictedSeries)
        {
            // Adds RestrictedSeries. Each overload sends only the names it lists, so parameters
            // left out are not sent at all.
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter","RestrictedSeries" };
            object[] Parametervalue = { TranAlias, strFilterLoc,RestrictedSeries };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias, Boolean IsPostInAcc)
        {
            // Adds the IsPostInAcc flag to the base call.
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter", "IsPostInAcc" };
            object[] Parametervalue = { TranAlias, strFilterLoc, IsPostInAcc };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
        //Get Series that have restricted print
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias, Boolean IsPostInAcc, string RestrictedSeries)
        {
            // Combines IsPostInAcc with RestrictedSeries.
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter", "IsPostInAcc", "RestrictedSeries" };
            object[] Parametervalue = { TranAlias, strFilterLoc, IsPostInAcc, RestrictedSeries };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
        //Get Series that have restricted print,series with stock upality filter
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias, Boolean IsPostInAcc, string RestrictedSeries, char DocType)
        {
            // Also sends DocType, a single character.
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter", "IsPostInAcc", "RestrictedSeries", "DocType" };
            object[] Parametervalue = { TranAlias, strFilterLoc, IsPostInAcc, RestrictedSeries, DocType };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias, char DocType)
        {
            // DocType without IsPostInAcc. This and the (string, string, Boolean) overload both
            // take three arguments, so the type of the third argument, char or bool, decides which
            // one runs.
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter","DocType" };
            object[] Parametervalue = { TranAlias, strFilterLoc,DocType };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
        //Get Series that have restricted print
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias, char DocType,string RestrictedSeries)
        {
            // DocType plus RestrictedSeries. This overload and the (string, string, Boolean,
            // string) one likewise differ only by the type of the third argument.
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter","DocType","RestrictedSeries" };
            object[] Parametervalue = { TranAlias, strFilterLoc,DocType, RestrictedSeries };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }

        //Sale/Purchase/Stock Outstanding
        public DataSet blGetOutStandingDtl(DateTime ToDate, string AccFilter,
                                                       string RegionFilter, string AreaFilter, string StationFilter, string LocalityFilter, string ReferByFilter,
                                                        string RptType, string ReportName, string Age, Boolean IsAgeing, Boolean IncCrNote, Boolean IsAsOn, ref decimal AdvanceAmt, string SalePurchase, Int64 LocationID,Boolean ShowCrNote,char ReferByBasisOf)
        {
            // OutAdvanceAmt receives the procedure's output value through the out argument of
            // GetDataSet. It is converted into the ref AdvanceAmt at the end, whichever branch
            // runs.
            object OutAdvanceAmt = null;
            DataSet dt = new DataSet();
            // IsAgeing chooses between the aging procedures, which take the StrAge text, and the
            // plain ones, which do not.
            if (IsAgeing)
            {
                // There are fifteen names. The value array right after follows the same order and
                // ends with ReferByBasisOf under Basisof.
                string[] ParameterName = { "ToDate", "AccFilter", "RegionFilter", "AreaFilter", "StationFilter", "LocalityFilter", "ReferByFilter", 
                                                      "RptType", "ReportName", "StrAge", "IncCrNote", "IsAsOn","LocationID","ShowCrNote","Basisof" };
                // Six filters get the empty-to-DBNull conversion. RptType, ReportName and Age go
                // as given.
                object[] Parametervalue = { ToDate, AccFilter == "" ? (object)DBNull.Value : AccFilter,  RegionFilter == "" ? (object)DBNull.Value : RegionFilter,
                                                     AreaFilter == "" ? (object)DBNull.Value : AreaFilter, StationFilter == "" ? (object)DBNull.Value : StationFilter,
                                                    LocalityFilter == "" ? (object)DBNull.Value : LocalityFilter, ReferByFilter == "" ? (object)DBNull.Value : ReferByFilter,
                                                     RptType, ReportName, Age, IncCrNote, IsAsOn,LocationID,ShowCrNote,ReferByBasisOf };
                // Any SalePurchase other than "S" runs the purchase procedure.
                dt = SystemClass.GlobalConnection.GetDataSet(SalePurchase == "S" ?
                                         "uspStationWiseOutStandingReportAging" : "uspStationWisePurOutStandingReportAging",
	                                    ParameterName, Parametervalue, out OutAdvanceAmt);
                // Only the first id column found, in the order Region, Area, Station, Locality,
                // Refer, is moved to the last position.
                if (dt.Tables[0].Columns.Contains("RegionID"))
                {
                    // SetOrdinal with Count - 1 moves the id column to the end of the table, after
                    // every other column.
                    dt.Tables[0].Columns["RegionID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("AreaID"))
                {
                    dt.Tables[0].Columns["AreaID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("StationID"))
                {
                    dt.Tables[0].Columns["StationID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("LocalityID"))
                {
                    dt.Tables[0].Columns["LocalityID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("ReferID"))
                {
                    dt.Tables[0].Columns["ReferID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
            }
            else
            {
                // The non-aging call leaves out StrAge, so Age is not sent on this path.
                string[] ParameterName = { "ToDate", "AccFilter", "RegionFilter", "AreaFilter", "StationFilter", "LocalityFilter", "ReferByFilter", 
                                                     "RptType", "ReportName","IncCrNote", "IsAsOn","LocationID","ShowCrNote","Basisof"  };
                object[] Parametervalue = { ToDate, AccFilter == "" ? (object)DBNull.Value : AccFilter,  RegionFilter == "" ? (object)DBNull.Value : RegionFilter,
                                                     AreaFilter == "" ? (object)DBNull.Value : AreaFilter, StationFilter == "" ? (object)DBNull.Value : StationFilter,
                                                     LocalityFilter == "" ? (object)DBNull.Value : LocalityFilter, ReferByFilter == "" ? (object)DBNull.Value : ReferByFilter,
                                                     RptType, ReportName, IncCrNote, IsAsOn,LocationID,ShowCrNote,ReferByBasisOf };
                // Unlike the aging branch, this path keeps the column order the procedure
                // returned.
                dt = SystemClass.GlobalConnection.GetDataSet(SalePurchase == "S" ?
                                             "uspStationWiseOutStandingReport" : "uspStationWisePurOutStandingReport",
                                        ParameterName, Parametervalue, out OutAdvanceAmt);
            }
            // The advance amount comes back through the procedure's output value.
            AdvanceAmt = SwilConvert.ToDecimal(OutAdvanceAmt);
            // The DataSet is returned from whichever branch ran.
            return dt;
        }

        //Sale/Purchase/Stock Outstanding
        public DataSet blGetOutStandingDtlDueDate(DateTime ToDate, string AccFilter,
                                                       string RegionFilter, string AreaFilter, string StationFilter, string LocalityFilter, string ReferByFilter,
                                                        string RptType, string ReportName, string Age, Boolean IsAgeing, Boolean IncCrNote, Boolean IsAsOn, ref decimal AdvanceAmt, string SalePurchase, Boolean IncDuebillDate,Int64 LocationID,Boolean ShowCrNote,char ReferByBasisOf)
        {
            // This always uses the due-date aging procedures and always sends the Age text.
            // IncDuebillDate chooses between the variant that includes bills and the one that does
            // not.
            object OutAdvanceAmt = null;
            DataSet dt = new DataSet();
            // The same fifteen-name list serves every procedure chosen below.
            string[] ParameterName = { "ToDate", "AccFilter", "RegionFilter", "AreaFilter", "StationFilter", "LocalityFilter", "ReferByFilter", 
                                                "RptType", "ReportName", "StrAge", "IncCrNote", "IsAsOn","LocationID","ShowCrNote","BasisOf" };
            object[] Parametervalue = { ToDate, AccFilter == "" ? (object)DBNull.Value : AccFilter,  RegionFilter == "" ? (object)DBNull.Value : RegionFilter,
                                                 AreaFilter == "" ? (object)DBNull.Value : AreaFilter, StationFilter == "" ? (object)DBNull.Value : StationFilter,
                                                LocalityFilter == "" ? (object)DBNull.Value : LocalityFilter, ReferByFilter == "" ? (object)DBNull.Value : ReferByFilter,
                                                RptType, ReportName, Age, IncCrNote, IsAsOn,LocationID,ShowCrNote,ReferByBasisOf };
            // Four procedures are possible: sales or purchase by SalePurchase, each with or
            // without the IncBills suffix by IncDuebillDate.
            if (IncDuebillDate)
            {
                dt = SystemClass.GlobalConnection.GetDataSet(SalePurchase == "S" ?
                                          "uspStationWiseOutStandingReportAgingDueDateIncBills" : "uspStationWisePurOutStandingReportAgingDueDateIncBills",
                                     ParameterName, Parametervalue, out OutAdvanceAmt);
            }
            else
            {
                dt = SystemClass.GlobalConnection.GetDataSet(SalePurchase == "S" ?
                                          "uspStationWiseOutStandingReportAgingDueDate" : "uspStationWisePurOutStandingReportAgingDueDate",
                                     ParameterName, Parametervalue, out OutAdvanceAmt);
            }
            // The id column is moved for both due-date variants, with the same priority order as
            // in blGetOutStandingDtl.
            if (dt.Tables[0].Columns.Contains("RegionID"))
            {
                dt.Tables[0].Columns["RegionID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
            }
            else if (dt.Tables[0].Columns.Contains("AreaID"))
            {
                dt.Tables[0].Columns["AreaID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
            }
            else if (dt.Tables[0].Columns.Contains("StationID"))
            {
                dt.Tables[0].Columns["StationID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
            }
            else if (dt.Tables[0].Columns.Contains("LocalityID"))
            {
                dt.Tables[0].Columns["LocalityID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
            }
            else if (dt.Tables[0].Columns.Contains("ReferID"))
            {
                dt.Tables[0].Columns["ReferID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
            }
            return dt;
        }

        //Sale/Purchase/Stock Outstanding
        public DataSet blGetOutStandingDtlNew(DateTime ToDate, string AccFilter, Boolean IsDueDate, Boolean IsDueDateIncBills, string FlagSalePurchase, string RptType, string ColName, string OrderColumn,
                                                    string Age, Boolean IsAgeing, Boolean IncCrNote, Boolean IsAsOn, ref decimal AdvanceAmt, Int64 LocationID, Boolean ShowCrNote, Char ReferByBasisOf, int OverDueByNDays,
                                                    string strFilterReferBy, Boolean AutoAdjust, string strFilterParty,string strFilterSeries,Int64 FKAccID,Int64 FKPartyID)
        {

            // Unlike the two older outstanding methods, the sales or purchase choice is sent to
            // the procedure as FlagSalePurchase, instead of choosing between procedure names.
            object OutAdvanceAmt = null;
            DataSet dt = new DataSet();
            if (IsAgeing)
            {
                // There are twenty names. Only AccFilter gets the empty-to-DBNull conversion. The
                // refer-by, party and series filters go as given.
                string[] ParameterName = { "ToDate", "AccFilter", "IsDueDate", "IsDueDateIncBills", "FlagSalePurchase", "RptType",
                                                 "ColumnString","OrderString", "StrAge", "IncCrNote", "IsAsOn","LocationID","ShowCrNote","Basisof",
                                                 "ReferByFilter","AutoAdjust","strFilterParty","strFilterSeries","FKAccID","FKPartyID"};
                object[] Parametervalue = { ToDate, AccFilter == "" ? (object)DBNull.Value : AccFilter, IsDueDate, IsDueDateIncBills, FlagSalePurchase,
                                                     RptType, ColName, OrderColumn, Age, IncCrNote, IsAsOn,LocationID,ShowCrNote,ReferByBasisOf,
                                                     strFilterReferBy,AutoAdjust,strFilterParty,strFilterSeries,FKAccID,FKPartyID};
                // A single aging procedure serves both sales and purchase on this path.
                dt = SystemClass.GlobalConnection.GetDataSet("uspOutstandingReportAging",
                          ParameterName, Parametervalue, out OutAdvanceAmt);
                if (dt.Tables[0].Columns.Contains("RegionID"))
                {
                    dt.Tables[0].Columns["RegionID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("AreaID"))
                {
                    dt.Tables[0].Columns["AreaID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("StationID"))
                {
                    dt.Tables[0].Columns["StationID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("LocalityID"))
                {
                    dt.Tables[0].Columns["LocalityID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
                else if (dt.Tables[0].Columns.Contains("ReferID"))
                {
                    dt.Tables[0].Columns["ReferID"].SetOrdinal(dt.Tables[0].Columns.Count - 1);
                }
            }
            else
            {
                // This branch sends OverDueByNDays but not IsDueDate, IsDueDateIncBills or StrAge.
                // The aging branch does the reverse.
                string[] ParameterName = { "ToDate", "AccFilter", "FlagSalePurchase", "RptType","ColumnString","OrderString", "IncCrNote", "IsAsOn","LocationID","ShowCrNote",
                                                    "Basisof","OverDueByNDays","ReferByFilter","AutoAdjust","strFilterParty","strFilterSeries","FKAccID","FKPartyID"  };
                object[] Parametervalue = { ToDate, AccFilter == "" ? (object)DBNull.Value : AccFilter,  FlagSalePurchase,
                                            RptType,ColName, OrderColumn, IncCrNote, IsAsOn,LocationID,ShowCrNote,ReferByBasisOf,OverDueByNDays,
                                            strFilterReferBy,AutoAdjust,strFilterParty,strFilterSeries,FKAccID,FKPartyID};
                // No column is moved on this path.
                dt = SystemClass.GlobalConnection.GetDataSet("uspOutstandingReport",
                                        ParameterName, Parametervalue, out OutAdvanceAmt);
            }
            // AdvanceAmt is set from the output value whichever branch ran.
            AdvanceAmt = SwilConvert.ToDecimal(OutAdvanceAmt);
            return dt;
        }
        
        //refer by Summury Report
        public DataSet blReferByRpt(DateTime fromDate, DateTime toDate, string FilterReferBy, char RptType, char BasisOf, string OrderString,string FilterProduct,string FilterLocation)
        {
            // fromDate is sent under the lower-case name fromdate, and FilterReferBy under
            // FilterFKReferByID.
            DataSet dt = new DataSet();
            string[] ParameterName = { "fromdate", "Todate", "FilterFKReferByID", "RptType","BasisOf","OrderString","FilterProduct","FilterLocation" };
            object[] Parametervalue = { fromDate, toDate, FilterReferBy, RptType, BasisOf, OrderString ,FilterProduct,FilterLocation};
            // FilterProduct and FilterLocation go as given, with no DBNull conversion.
            dt = SystemClass.GlobalConnection.GetDataSet("uspReferByRpt", ParameterName, Parametervalue);
            return dt;
        }
        /// <summary>
        /// Builds a refer-by summary from Tables[1] of the given set and appends it as a new table.
        /// The existing tables are not changed. Tables[1] needs the ReferBy, TranAlias, Series,
        /// EntryNo, InvoiceNo, Locality and Amount columns.
        /// </summary>
        public void blReferByWiseSummary(DataSet dsInvoiceSummary, string TableName)
        {
            // Sorting by ReferBy, TranAlias, Series and EntryNo puts consecutive entry numbers
            // next to each other, so they can be shortened to ranges.
            DataRow[] Rows = dsInvoiceSummary.Tables[1].Select("", "ReferBy,TranAlias,Series,EntryNo");
            // With no rows in Tables[1], no summary table is added at all, so callers cannot count
            // on an extra table.
            if (Rows.Length > 0)
            {
                DataTable dtReferBy = new DataTable();
                // Refer By, Locality and Bill Nos are untyped, so they hold strings. Bills is an
                // int and Amount a decimal.
                dtReferBy.Columns.Add("Refer By");
                dtReferBy.Columns.Add("Locality");
                dtReferBy.Columns.Add("Bill Nos");
                dtReferBy.Columns.Add("Bills", typeof(int));
                dtReferBy.Columns.Add("Amount", typeof(decimal));
                // The Rows.Count == 0 test in the loop opens the first group even when the first
                // ReferBy is an empty string that matches this starting value.
                string RefBy = "";
                // EntryNo holds the entry number expected next in the current range. It starts at
                // the first entry and is raised by one for each row in the same group.
                Int64 EntryNo = 0;
                string RefSeries = "";
                string TranAlias = "";
                DataRow dr;
                // ctr is 1-based and counts the rows processed, so Rows.Length == ctr is true only
                // on the last row.
                int ctr = 1;
                foreach (DataRow row in Rows)
                {
                    if ((row["ReferBy"].ToString() != RefBy) || (dtReferBy.Rows.Count == 0))
                    {
                        // Before a new refer-by group starts, the previous group's open range is
                        // closed with the last expected entry number. A single-bill range closes
                        // as "X-101-101".
                        if (dtReferBy.Rows.Count > 0)
                        {
                            dr = dtReferBy.Rows[dtReferBy.Rows.Count - 1];
                            dr["Bill Nos"] = SwilConvert.ToString(dr["Bill Nos"]) + "-" + EntryNo.ToString();
                        }
                        dr = dtReferBy.NewRow();
                        // A new group's Locality starts with the first row's locality, and later
                        // rows append to it.
                        dr["Refer By"] = row["ReferBy"];
                        dr["Locality"] = row["Locality"];
                        // Example: TranAlias SINV with InvoiceNo 101 starts Bill Nos as
                        // "SINV-101".
                        dr["Bill Nos"] = row["TranAlias"].ToString() + "-" + row["InvoiceNo"];
                        dr["Bills"] = 1;
                        dr["Amount"] = row["Amount"];
                        dtReferBy.Rows.Add(dr);
                        RefBy = row["ReferBy"].ToString();
                        // EntryNo, RefSeries and TranAlias record where the open range stands, for
                        // the gap test on the next row of the same group.
                        EntryNo = SwilConvert.ToInt64(row["EntryNo"]);
                        RefSeries = SwilConvert.ToString(row["Series"]);
                        TranAlias = SwilConvert.ToString(row["TranAlias"]);
                    }
                    else
                    {
                        dr = dtReferBy.Rows[dtReferBy.Rows.Count - 1];
                        // Amount is summed over every row of the group, across all its ranges.
                        dr["Amount"] = SwilConvert.ToDecimal(dr["Amount"]) + SwilConvert.ToDecimal(row["Amount"]);
                        // Example: a group that has taken in three rows shows Bills 3.
                        dr["Bills"] = SwilConvert.ToInt16(dr["Bills"]) + 1;
                        // Locality is appended only when its text is not already contained in the
                        // accumulated list. Because this is a substring test, a name that is part
                        // of an earlier one is not added.
                        if (!dr["Locality"].ToString().Contains(row["Locality"].ToString()))
                        {
                            dr["Locality"] = SwilConvert.ToString(dr["Locality"]) + ", " + SwilConvert.ToString(row["Locality"]);
                        }
                        // Example: after entry 101 the expected number becomes 102, and a row with
                        // EntryNo 102 continues the range.
                        EntryNo = EntryNo + 1;
                        // A gap in entry numbers, or a change of series or alias, closes the
                        // current range at the previous number and opens a new one. Example:
                        // entries 101, 102, 103, 107 give "SINV-101-103,SINV-107...". The range is
                        // opened with InvoiceNo but closed with EntryNo.
                        if ((SwilConvert.ToInt64(row["EntryNo"]) != EntryNo) || (SwilConvert.ToString(row["Series"]) != RefSeries) || (SwilConvert.ToString(row["TranAlias"]) != TranAlias))
                        {
                            dr["Bill Nos"] = SwilConvert.ToString(dr["Bill Nos"]) + "-" + (EntryNo - 1).ToString() + "," + row["TranAlias"].ToString() + "-" + row["InvoiceNo"];
                            EntryNo = SwilConvert.ToInt64(row["EntryNo"]);
                            RefSeries = SwilConvert.ToString(row["Series"]);
                            TranAlias = SwilConvert.ToString(row["TranAlias"]);
                        }
                        else if (Rows.Length == ctr)
                        {
                            // On the last row, a range that is still running is closed here,
                            // because no later row will close it.
                            dr["Bill Nos"] = SwilConvert.ToString(dr["Bill Nos"]) + "-" + EntryNo.ToString();
                        }
                    }
                    // ctr is raised on every row, in both branches, so it stays in step with the
                    // position in Rows.
                    ctr++;
                }
                // The summary table is added after the existing tables of dsInvoiceSummary.
                dsInvoiceSummary.Tables.Add(dtReferBy);
            }
        }

        /// <summary>
        /// Resequencing is done entirely by uspReSequenceTrasaction. The current user id comes from
        /// SystemClass.General, and the boolean from ExecuteSPReturn is returned as it is.
        /// </summary>
        public Boolean blReSequence(string TranName, string TableName, string ColoumnName, Boolean DeleteCancelEntry)
        {
            string[] ParameterName = { "TranName", "TableName", "ColoumnName", "DelCancelEntry", "UserID" };
            object[] Parametervalue = { TranName, TableName, ColoumnName, DeleteCancelEntry, SystemClass.General.gblstrUserID };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspReSequenceTrasaction", ParameterName, Parametervalue);
        }
        /// <summary>
        /// Same as the other overload, plus PostingTableName at the end of both arrays.
        /// </summary>
        public Boolean blReSequence(string TranName, string TableName, string ColoumnName, Boolean DeleteCancelEntry, string PostingTableName)
        {
            string[] ParameterName = { "TranName", "TableName", "ColoumnName", "DelCancelEntry", "UserID", "PostingTableName" };
            object[] Parametervalue = { TranName, TableName, ColoumnName, DeleteCancelEntry, SystemClass.General.gblstrUserID, PostingTableName };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspReSequenceTrasaction", ParameterName, Parametervalue);
        }
        public DataSet blGetDailyReport(DateTime FromDate, DateTime ToDate, string SeriesFilter, char TranType)
        {
            // Only an empty SeriesFilter is converted to DBNull. The dates go as given.
            DataSet dt = new DataSet();
            string[] ParameterName = { "FromDate", "ToDate", "SeriesFilter" };
            object[] Parametervalue = { FromDate, ToDate, SeriesFilter == "" ? (object)DBNull.Value : SeriesFilter };
            // A TranType of 'S' runs the sales procedure. Every other character runs the purchase
            // one.
            dt = SystemClass.GlobalConnection.GetDataSet(TranType == 'S' ?
                                        "uspDailySalesReport" : "uspDailyPurchaseReport", ParameterName, Parametervalue);
            return dt;
        }

        //Product Wise ABC Analysis Report
        public DataSet blProductWiseABCAnalysis(DateTime FromDate, DateTime ToDate, decimal CatAAmt, decimal CatBAmt, decimal CatCAmt, char ValuationRate,
            Boolean IncludeChallan, Boolean DeductRet, Boolean IncNilTranProd, char TranType, string strFilterProduct, string strFilterLocation)
        {
            // The three category amounts and the valuation rate character go straight to the
            // procedure, which does the ABC split. Nothing is computed here.
            DataSet dt = new DataSet();
            string[] ParameterName = { "FromDate", "ToDate", "CatAAmt", "CatBAmt", "CatCAmt", "ValuationRate", "IncludeChallan", "DeductRet", "IncNilTranProd", "TranType",
                                                               "ProductFilter", "LocationFilter"};
            object[] Parametervalue = { FromDate, ToDate, CatAAmt, CatBAmt, CatCAmt, ValuationRate, IncludeChallan, DeductRet,IncNilTranProd,TranType ,
                                                                strFilterProduct,strFilterLocation};
            dt = SystemClass.GlobalConnection.GetDataSet("uspProductWiseABCAnalysis", ParameterName, Parametervalue);
            return dt;
        }

        //Issue Expiry Card
        public DataSet blIssueExipryCard(object IssueFrDate, object IssueToDate, object ExpiryFrDate, object ExpiryToDate,
                                         string CustomerFilter)
        {
            // The date parameters are typed object and passed as given, so whatever the caller
            // puts in, a DateTime or DBNull, reaches the procedure unchanged.
            string[] ParameterName = { "IssueFrDate", "IssueToDate", "ExpiryFrDate", "ExpiryToDate", 
                                                                  "CustomerFilter"
                                                               };
            object[] Parametervalue = {IssueFrDate,IssueToDate,ExpiryFrDate, ExpiryToDate, 
                                                                CustomerFilter
                                                            };
            // The DataSet from GetDataSet is returned directly, without a local variable.
            return SystemClass.GlobalConnection.GetDataSet("uspIssueExpiryCard", ParameterName, 
                                                            Parametervalue);

        }

        // Fast Moving Items
        public DataSet blGetFastMovingItems(DateTime Fromdate, DateTime ToDate, 
                                                decimal MinSalesQty, decimal MinSalesAmt, 
                                                Boolean IncSalesChallan, Boolean DeductSalesReturn, string AndOr,
                                                string strFilterProduct, string FilterVendor, string strFilterLocation,
                                                string OrderString)
        {
            // The thresholds MinSalesQty and MinSalesAmt and the AndOr text are passed through
            // unchanged. No filter is converted to DBNull.
            string[] ParameterName = {  "FromDate", "ToDate", 
                                                                "MinSalesQty", "MinSalesAmt", 
                                                                "IncludeChallan","DeductRet","AndOr",
                                                                "ProductFilter", "FilterVendor", "LocationFilter",
                                                                "OrderString"
                                                               };

            object[] Parametervalue = { Fromdate,  ToDate, 
                                                                MinSalesQty, MinSalesAmt, 
                                                                IncSalesChallan, DeductSalesReturn, AndOr, strFilterProduct,FilterVendor,strFilterLocation,
                                                                OrderString};
            // The result is returned as the procedure built it.
            return SystemClass.GlobalConnection.GetDataSet("uspFastMovingItems", ParameterName, 
                                                            Parametervalue); 
        }

        //Stock Transfer Report
        public DataSet blProdLocWsStkTransferRpt(DateTime FromDate, DateTime ToDate, Boolean IsLotWise,
                                                                string strFilterProduct, string strLocationFilter, string FilterVendor)
        {
            // Stock transfer report by product and location.
            DataSet dsStkTrn = new DataSet();
            string[] ParameterName = { "fromDate", "toDate", "IsLotWise",
                                                         "strProductFilter", "strLocationFilter","FilterVendor"
                                                       };
            // Only the product filter gets the empty-to-DBNull conversion. The location and vendor
            // filters go as given.
            object[] Parametervalue = { FromDate, ToDate, IsLotWise,
                                                        strFilterProduct == "" ? (object)DBNull.Value : strFilterProduct , strLocationFilter,FilterVendor
                                                      };
            // The returned table must have Rate, Amount and [Issued Qty(SellLoose)] columns,
            // because an expression is set on Rate by name.
            dsStkTrn = SystemClass.GlobalConnection.GetDataSet("uspProdLocWsStkTransferRpt", ParameterName, Parametervalue);
            // A zero issued quantity divides by 1, so Rate then equals Amount.
            dsStkTrn.Tables[0].Columns["Rate"].Expression = "(([Amount])/IIF([Issued Qty(SellLoose)] = 0 , 1 , [Issued Qty(SellLoose)]))";
            // Only the Rate column is changed. Every other value is as fetched.
            return dsStkTrn;
        }

        //Retail Display
        public DataSet blRetailDisplay(string OrderString,
                                                    string ProductFilter, string LocationFilter, string RateFlag, string IsSummry,
                                                    Boolean NilQtyFlag, decimal Value1, decimal Value2, decimal Rate1, decimal Rate2
                                                    , string FilterVendor,object AsOnDate)
        {
            // Twelve names, passed through in order. AsOnDate is an object and is sent as the
            // caller gives it.
            string[] ParameterName = { "OrderString", 
                                                                "ProductFilter", "LocationFilter", "RateFlag", "IsSummry",
                                                                "NilQtyFlag", "Value1", "Value2", "Rate1", "Rate2"
                                                                ,"FilterVendor","AsOnDate"
                                                               };
            object[] Parametervalue = { OrderString, 
                                                                ProductFilter, LocationFilter, RateFlag, IsSummry,
                                                                NilQtyFlag, Value1, Value2, Rate1, Rate2
                                                                ,FilterVendor,AsOnDate
                                                            };
            // No columns are added or changed.
            return SystemClass.GlobalConnection.GetDataSet("uspRetailDisplay", ParameterName, 
                                                            Parametervalue);

        }

        // Stock Ledger Report
        public DataSet blStockLedgerRpt(DateTime fromDate, DateTime toDate, Boolean IncPendingChallan, string FilterProduct, string FilterLocation, string FilterVendor)
        {
            // The procedure returns the movement rows. This method adds running balances in three
            // units.
            DataSet dsReport = new DataSet();            
            string[] ParameterName = { "fromDate", "toDate", "IncPendingChallan", "FilterProduct", "FilterLocation", "FilterVendor" };
            object[] Parametervalue = { fromDate, toDate, IncPendingChallan, FilterProduct, FilterLocation, FilterVendor };
            dsReport = SystemClass.GlobalConnection.GetDataSet("uspStockLedgerRpt", ParameterName, Parametervalue);
            // Balance itself must come from the procedure, since only the Unit1 and Unit2 balance
            // columns are added here.
            dsReport.Tables[0].Columns.Add("Balance(Unit1)", typeof(decimal));
            dsReport.Tables[0].Columns.Add("Balance(Unit2)", typeof(decimal));
            // Despite their names, these hold running quantities: InQty minus OutQty, in the base
            // unit and in each of the two other units.
            decimal OutstandingAmt = 0, OutstandingAmt1 = 0, OutstandingAmt2=0;
            string OldProduct = "";
            // An empty table skips the loop, and the balance columns stay empty.
            for (int i = 0; i < dsReport.Tables[0].Rows.Count; i++)  
            {
                // OldProduct is the product of the run that starts at row i.
                OldProduct = SwilConvert.ToString(dsReport.Tables[0].Rows[i]["Product"]);
                // Rows of one product must be contiguous. The inner loop walks one run of rows
                // with the same Product and writes running balances into it. It leaves i one past
                // the run; the i - 1 below and the outer i++ then land on the first row of the
                // next product. Example: products A, A, B. Rows 0 and 1 are summed, i stops at 2,
                // goes back to 1, and the outer loop moves it to 2.
                while (SwilConvert.ToString(dsReport.Tables[0].Rows[i]["Product"]) == SwilConvert.ToString(OldProduct))
                {
                    // Example: rows of one product with InQty 10 and OutQty 4, then InQty 0 and
                    // OutQty 3, give Balance 6 and then 3.
                    OutstandingAmt = OutstandingAmt + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["InQty"]) - SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["OutQty"]);
                    OutstandingAmt1 = OutstandingAmt1 + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["InQty(Unit1)"]) - SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["OutQty(Unit1)"]);
                    OutstandingAmt2 = OutstandingAmt2 + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["InQty(Unit2)"]) - SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["OutQty(Unit2)"]);
                    dsReport.Tables[0].Rows[i]["Balance"] = SwilConvert.ToDecimal(OutstandingAmt);
                    dsReport.Tables[0].Rows[i]["Balance(Unit1)"] = SwilConvert.ToDecimal(OutstandingAmt1);
                    dsReport.Tables[0].Rows[i]["Balance(Unit2)"] = SwilConvert.ToDecimal(OutstandingAmt2);

                    // On the last row, i still steps past the end before the break. The i - 1
                    // below then restores it, and the outer condition ends the loop.
                    if ((i + 1) != dsReport.Tables[0].Rows.Count)
                    {
                        i += 1;
                    }
                    else
                    {
                        i += 1;
                        break;
                    }
                }
                i = i - 1;
                // Balances restart at zero for each product, so no total carries over between
                // products.
                OutstandingAmt = 0;
                OutstandingAmt1 = 0;
                OutstandingAmt2 = 0;

            }
            // Every row of the first table has its three balance columns written by the end.
            return dsReport;
        }

        //NearExpiry Report
         public DataSet blProdExpiry(object fromDate, DateTime Upto, string OrderString,
                                                    string ProductFilter, string LocationFilter, string RateFlag, Int32 NearExpiredDays,
                                                    Boolean NilStockLots, string VendorFilter, string ManufacturerFilter, Boolean chkPrintLot)
        {
            // dt is assigned in both branches, so it is set by the time Rate is added.
            DataSet dt;
            // chkPrintLot chooses the lot-wise procedure, which also takes NilStockLots and
            // VendorFilter. The other procedure receives neither.
            if (chkPrintLot)
            {
                string[] ParameterName = {  "fromDate", "Upto", "OrderString",
                                                                "ProductFilter", "LocationFilter", "RateFlag", "NearExpiredDays",
                                                                "NilStockLots", "VendorFilter", "ManufacturerFilter"
                                                               };
                object[] Parametervalue = { fromDate, Upto, OrderString,
                                                                ProductFilter, LocationFilter, RateFlag, NearExpiredDays,
                                                                NilStockLots, VendorFilter, ManufacturerFilter
                                                            };
                // The lot-wise result has to carry PurchaseDtl for the Substring columns below.
                dt = SystemClass.GlobalConnection.GetDataSet("uspProdExpiary", ParameterName,
                                                                Parametervalue);
                // These typed columns get their values only from the Substring expressions below.
                // The DateTime columns convert the cut text.
                dt.Tables[0].Columns.Add("Vendor", typeof(string));
                dt.Tables[0].Columns.Add("EntryDate", typeof(DateTime));
                dt.Tables[0].Columns.Add("VendorInvDate", typeof(DateTime));
                dt.Tables[0].Columns.Add("EntryNo", typeof(string));
                dt.Tables[0].Columns.Add("VendorInvNo", typeof(string));

                // This layout differs from the invoice layout. Vendor is 1-80, EntryDate 81-92,
                // VendorInvDate 93-104, EntryNo 105-144 and VendorInvNo 146-185. It only applies
                // to the lot-wise procedure, which is the one that returns PurchaseDtl.
                dt.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
                dt.Tables[0].Columns["EntryDate"].Expression = "Substring(PurchaseDtl,81,12)";
                dt.Tables[0].Columns["VendorInvDate"].Expression = "Substring(PurchaseDtl,93,12)";
                dt.Tables[0].Columns["EntryNo"].Expression = "Substring(PurchaseDtl,105,40)";
                dt.Tables[0].Columns["VendorInvNo"].Expression = "Substring(PurchaseDtl,146,40)";
            }
            else
            {
                // Eight names. NilStockLots and VendorFilter are not sent to the procedure without
                // lots.
                string[] ParameterName = {  "fromDate", "Upto", "OrderString",
                                                                "ProductFilter", "LocationFilter", "RateFlag", "NearExpiredDays",
                                                                "ManufacturerFilter"
                                                               };
                object[] Parametervalue = { fromDate, Upto, OrderString,
                                                                ProductFilter, LocationFilter, RateFlag, NearExpiredDays,
                                                                 ManufacturerFilter
                                                            };
                // The procedure without lots returns no PurchaseDtl columns, so none are cut.
                dt = SystemClass.GlobalConnection.GetDataSet("uspProdExpiaryWithoutLot", ParameterName,
                                                                Parametervalue);
            }
             // Rate is added for both procedures and placed at the position of Stock Value, which
             // pushes Stock Value one place right. A zero or negative stock gives a rate of 0.
             dt.Tables[0].Columns.Add("Rate", typeof(decimal));
             // Example: a Stock Value of 300 with Stock(Unit1) 20 gives a Rate of 15.
             dt.Tables[0].Columns["Rate"].Expression = "iif([Stock(Unit1)]>0,[Stock Value]/[Stock(Unit1)],0)";
             // IndexOf returns -1 when Stock Value is missing, and SetOrdinal then throws, so both
             // procedures must return that column.
             dt.Tables[0].Columns["Rate"].SetOrdinal(dt.Tables[0].Columns.IndexOf("Stock Value"));
            // Rate is present in both cases. The vendor and entry columns are only there for the
            // lot-wise result.
            return dt;

         }

         // Near Expiry On Goods Purchase From
         public DataSet blNearExpiryGoodsPurchase(object[] ValueArr)
         {
             // Nine names. The caller's array supplies the values in this order.
             string[] ParameterName = {"FromDate", "ToDate", "IncChallan", "NilQtyFlag",
                                                    "ExpiryDate", "ProductFilter", "RateFlag", 
                                                    "FilterVendor", "LocationFilter"
                                                };
             // Slot 6 (RateFlag) of the caller's array is overwritten with the global stock
             // valuation setting. The array must have nine values in the order of the names above.
             ValueArr[6] =SystemClass.General.gblstrStockValCalcOn;
             // The array is passed to GetDataSet as it is, so the overwritten RateFlag also stays
             // in the caller's array after the call.
             DataSet dt = new DataSet();   
             dt = SystemClass.GlobalConnection.GetDataSet("uspNearExpiryGoodsPurchase", ParameterName, ValueArr);
             dt.Tables[0].Columns.Add("Rate", typeof(decimal));
             // A zero stock makes Rate equal the Stock Value. This differs from the
             // blExcessStockRpt rule, which gives 0.
             dt.Tables[0].Columns["Rate"].Expression = "iif([Stock(Unit1)]=0,[Stock Value],[Stock Value]/[Stock(Unit1)])";
             // Rate takes Stock Value's position, which shifts Stock Value one place to the right.
             dt.Tables[0].Columns["Rate"].SetOrdinal(dt.Tables[0].Columns.IndexOf("Stock Value"));
             return dt;
         }

         // Adjustment Report
         public DataSet blAdjustment(DateTime FromDate, DateTime ToDate, char ReportType, string OrderString, string ProductFilter, string LocationFilter)
         {
             // Only LocationFilter is converted to DBNull when empty. ProductFilter and
             // OrderString go as given.
             string[] ParameterName = { "FromDate", "ToDate", "ReportType", "OrderString", "ProductFilter", "LocationFilter" };
             object[] Parametervalue = { FromDate, ToDate, ReportType, OrderString, ProductFilter, 
                                                                LocationFilter == "" ? (object)DBNull.Value : LocationFilter };
             DataSet dt = new DataSet();
             // ReportType is sent as a single character under ReportType.
             dt = SystemClass.GlobalConnection.GetDataSet("uspAdjustmentRpt",
                                                                ParameterName, Parametervalue);
             return dt;
         }

         //Stock Query
         public DataSet blStockQuery(object[] ValueArr)
         {
             // The nine values come in the caller's array, in this order, with no conversion or
             // checks here.
             string[] ParameterName = {"Batch", "Color", "MRP", 
                                                    "FKMfgGroupID", "ProductFilter", "NilStockLots",
                                                     "FilterLocation", "Barcode", "FKLotID"};
             DataSet dt = new DataSet();
             // The procedure result is returned unchanged.
             dt = SystemClass.GlobalConnection.GetDataSet("uspStockQuery", ParameterName, ValueArr);
             return dt;
         }

         // Vendor Wise NearExpiry Analysis (Post Purchase)
         public DataSet blVendorWiseNearExpiryAnalysis(object[] ValueArr)
         {
             // Fourteen names, including four near-expiry day limits, NearExDaysI to NearExDaysIV.
             string[] ParameterName = {"FromDate", "ToDate", "IncChallan", "NilQtyFlag",
                                                    "NearExDaysI", "NearExDaysII", "NearExDaysIII", "NearExDaysIV",
                                                    "ProductFilter", "VendorFilter",
                                                    "ExFromFlag", "RateFlag", "ManufacturingFilter",
                                                     "LocationFilter"
                                                };
             // Slot 11 (RateFlag) of the caller's array is overwritten. The array must follow the
             // 14 names above.
             ValueArr[11] = SystemClass.General.gblstrStockValCalcOn;
             DataSet dt = new DataSet();
             // As in blNearExpiryGoodsPurchase, the overwritten slot remains changed in the
             // caller's array.
             dt = SystemClass.GlobalConnection.GetDataSet("uspVendorWiseNearExpiryAnalysis", ParameterName, ValueArr);
             return dt;
         }

         // Sales And Stock Statement Report
         public DataSet blSalesAndStkStatementRpt(DateTime fromDate, DateTime toDate, string FilterProduct, string FilterLocation, Boolean IsRateWise, Boolean IsSummary,
                                                                        Boolean IsIncludePendingChallan, char SalesrateFlag, char PurchaseRateFlag, Boolean IsDeductReturn, Boolean IsPrintPurchaseFreeQty,
                                                                        Boolean IsSalesFreeQty, Boolean PurchaseRtnFreeQty, Boolean IsSalesRtnFreeQty, Boolean IsPrintOpClFreeQty,
                                                                        Boolean IsPrintPurchaseFreeValue, Boolean IsSalesFreeValue, Boolean PurchaseRtnFreeValue, Boolean IsSalesRtnFreeValue, Boolean IsPrintOpClFreeValue,
                                                                        Boolean IsPrintReplacement, Boolean IsPrintReturn, Boolean IsPrintSurplus, Boolean IsPrintShortage, Boolean IsPrintStockTransfer,
                                                                        Boolean IsPrintProdConv, Boolean IsPrinNilTranProd, Boolean IsPrintPurchaseDetail,
                                                                        string FilterVendor, Boolean IsPrintFrQtySalesRepl, Boolean IsPrintFrQtyPurchaseRepl,
                                                                        Boolean IsIncludePendingReturn, Boolean IsPrintExpiry, string OrderString, Boolean IsMfgRequired)
         {
             // Fetches the sales and stock statement, then adds Attribute1 to AttributeN columns
             // and fills them per product from the attribute master.
             DataSet dt = new DataSet();
             // RateFlag is not a method parameter. It is filled from
             // SystemClass.General.gblstrStockValCalcOn. The value array must follow these names
             // one for one.
             string[] ParameterName = {"fromDate", "toDate", "FilterProduct", "FilterLocation", "RateWise", "IsSummary", "RateFlag", 
                                                         "InclPendingChallan", "SalesRateFlag", "PurchaserateFlag", "LessReturn",
                                                         "PrintPurchaseFreeQty", "PrintSalesFreeQty", "PrintPurchaseRtnFreeQty", "PrintSalesRtnFreeQty", "PrintOpClFreeQty",
                                                         "PrintPurchaseFreeValue", "PrintSalesFreeValue", "PrintPurchaseRtnFreeValue", "PrintSalesRtnFreeValue", "PrintOpClFreeValue",
                                                         "PrintReplacement", "PrintReturn", "PrintSurplus", "PrintShortage", "PrintStockTransfer",
                                                         "PrintProdConv", "PrintNilTranProd", "PrintPurchaseDetail", "FilterVendor", "InclPendingReturn",
                                                         "PrintPurchaseReplFreeQty", "PrintSalesReplFreeQty", "PrintExpiry", "OrderString", "IsMfgRequired"                                                        
                                                       };
             // The purchase replacement flag goes to PrintPurchaseReplFreeQty and the sales one to
             // PrintSalesReplFreeQty, the reverse of their order in the method's own parameter
             // list. FilterProduct, FilterLocation and FilterVendor become DBNull when empty.
             object[] Parametervalue = {fromDate, toDate, FilterProduct == "" ? (object)DBNull.Value : FilterProduct, 
                                                       FilterLocation == "" ? (object)DBNull.Value : FilterLocation, 
                                                       IsRateWise, IsSummary, SystemClass.General.gblstrStockValCalcOn,
                                                        IsIncludePendingChallan, SalesrateFlag, PurchaseRateFlag, IsDeductReturn,
                                                        IsPrintPurchaseFreeQty, IsSalesFreeQty, PurchaseRtnFreeQty, IsSalesRtnFreeQty, IsPrintOpClFreeQty,
                                                        IsPrintPurchaseFreeValue, IsSalesFreeValue, PurchaseRtnFreeValue, IsSalesRtnFreeValue, IsPrintOpClFreeValue,
                                                        IsPrintReplacement, IsPrintReturn, IsPrintSurplus, IsPrintShortage, IsPrintStockTransfer,
                                                        IsPrintProdConv, IsPrinNilTranProd, IsPrintPurchaseDetail, 
                                                        FilterVendor == "" ? (object)DBNull.Value : FilterVendor, IsIncludePendingReturn,
                                                        IsPrintFrQtyPurchaseRepl, IsPrintFrQtySalesRepl, IsPrintExpiry, OrderString, IsMfgRequired  
                                                      };
             // Everything after this call works on the first table of the procedure result.
             dt = SystemClass.GlobalConnection.GetDataSet("uspSalesAndStkStatementRpt", ParameterName, Parametervalue);
            //Add Attribute
             BL.Inventory.blProdAttribute blProdAttribute = new BL.Inventory.blProdAttribute();
             BL.Inventory.blProduct blProd = new BL.Inventory.blProduct();
             VelveMex.DataSets.dsProdAttribute dsProdAttri = blProdAttribute.dsProdAttributeList;
             // blProdAttrDtlGetAll loads the attribute list before ProdAttribute_Mas is read on
             // the next line.
             blProdAttribute.blProdAttrDtlGetAll();
             VelveMex.DataSets.dtProdAttribute dtProdAttri = dsProdAttri.ProdAttribute_Mas;
             // MaxNoOfAttribute sets how many Attribute columns are created. With 0 or less, none
             // are added and the attribute loop is skipped.
             Int64 MaxNoOfAttribute = blProd.blGetMaxNoOfAttribute();
             Int64 ProdID;
             if (MaxNoOfAttribute > 0)
             {
                 // Attribute columns are only added when at least one product has attributes.
                 for (int K = 1; K <= MaxNoOfAttribute; K++)
                 {
                     // Example: a maximum of 3 adds Attribute1, Attribute2 and Attribute3, all
                     // strings.
                     dt.Tables[0].Columns.Add("Attribute" + K.ToString(), typeof(string));
                 }
                 // This marks the fetched rows as unchanged before the attribute values are
                 // written.
                 dt.AcceptChanges();
                 // This loop has no increment of its own. i skips past all attribute rows of the
                 // current product, so the attribute rows of one product must be contiguous.
                 // DtAttr always includes row i, so i always advances.
                 for (int i = 0; i < dtProdAttri.Rows.Count; )
                 {
                     ProdID = SwilConvert.ToInt64(dtProdAttri.Rows[i]["FKProdID"]);
                     // DtAttr gets every attribute row of this product, in the master table's
                     // order. That order decides which attribute lands in Attribute1.
                     DataRow[] DtAttr = dtProdAttri.Select("FKProdID = " + ProdID);
                     // The report table must have an FKProdID column. Products that are not in the
                     // report give an empty DtStr and are skipped.
                     DataRow[] DtStr = dt.Tables[0].Select("[FKProdID] = " + ProdID);

                     // A product with attributes but no report rows still advances i past its
                     // attribute rows below.
                     if (DtStr.Length > 0 && DtAttr.Length > 0)
                     {
                         for (int AttrCtr = 0; AttrCtr < DtAttr.Length; AttrCtr++)
                         {
                             for (int getCtr = 0; getCtr < DtStr.Length; getCtr++)
                             {
                                 // The n-th attribute row of a product goes into column
                                 // Attribute{n} on every report row of that product. The columns
                                 // are created up to blGetMaxNoOfAttribute.
                                 DtStr[getCtr]["Attribute" + (AttrCtr + 1).ToString()] = DtAttr[AttrCtr]["Attribute"].ToString();
                             }
                         }
                     }
                     // Example: a product with two attribute rows moves i forward by 2, to the
                     // first row of the next product.
                     i += DtAttr.Length;
                 }
                 // Accepting changes leaves the filled attribute values as unchanged rows.
                 dt.AcceptChanges();
             }
             // With no attributes configured, the statement is returned exactly as fetched.
             return dt;

         }

         // Sales And Stock Statement Summary Report
         public DataSet blSalesAndStkStatementSummaryRpt(object[] ValueArr)
         {
             // Five names. The caller's array must supply five values in this order.
             string[] ParameterName = {"FromDate", "ToDate", "ProductFilter", "FilterVendor",
                                                    "FilterLocation"                                                   
                                                };
             DataSet dt = new DataSet();
             dt = SystemClass.GlobalConnection.GetDataSet("uspSalesAndStkStatementSummaryRpt", ParameterName, ValueArr);
             return dt;
         }
         public DataSet blGetMaxSeqNo()
         {
             DataSet dt = new DataSet();
             // No parameters are sent; the procedure is called by name only.
             dt=SystemClass.GlobalConnection.GetDataSet("uspGetMaxSeqNo");
             return dt;
         }

         //Min Qty Reorder Report old 
         public DataSet blMinQtyBestVendorReOrdRptOld(long SeqNo, Boolean PrintOth, string ProductFilter, string VendorFilter,string FilterManufacturer)
         {
             // SeqNo selects a stored run of the minimum-quantity reorder. PrintOth is sent as
             // PrintOthers.
             DataSet dt = new DataSet();
             string[] ParameterName = { "SeqNo","PrintOthers","ProductFilter","VendorFilter","ManufacturerFilter" };
             object[] Parametervalue = { SeqNo, PrintOth, ProductFilter, VendorFilter,FilterManufacturer };
             dt = SystemClass.GlobalConnection.GetDataSet("uspMinQtyBestVendorReOrdRptOld", ParameterName, Parametervalue);
             return dt;
         }
         
         //Min Qty Reorder Report              
         public DataSet blMinQtyBestVendorReOrdRpt(DateTime AsOnDate, Boolean PrintOth, string ProductFilter, 
                                                        string VendorFilter, long PrintSeqNo, Boolean lRegenerate,string FilterManufacturer)
         {
             DataSet dt = new DataSet();
             string[] ParameterName = { "AsOnDate","PrintOthers","ProductFilter","VendorFilter","PrintSeqNo","lRegenerate","ManufacturerFilter" };
             // PrintSeqNo and lRegenerate are passed straight through. Whether a run is rebuilt is
             // up to the procedure.
             object[] Parametervalue = { AsOnDate, PrintOth, ProductFilter, VendorFilter, PrintSeqNo, lRegenerate,FilterManufacturer };
             
             dt = SystemClass.GlobalConnection.GetDataSet("uspMinQtyBestVendorReOrdRpt", ParameterName, Parametervalue);
             return dt;
         }

         //Indent Report
         public DataSet blIndentReport(object[] ValueArray)
         {
             // Three names, with the values taken from the caller's array in the same order.
             string[] ParameterName = {"FromDate", "ToDate", "PendingOnly"};
             DataSet dt = new DataSet();
             dt = SystemClass.GlobalConnection.GetDataSet("uspIndentReport", ParameterName, ValueArray);
             return dt;
         }

         //StkTrn Report
         public DataSet blStkTrnReport(object[] ValueArray)
         {
             // Uses the same three names as the indent report, for the stock transfer procedure.
             string[] ParameterName = { "FromDate", "ToDate", "PendingOnly"};
             DataSet dt = new DataSet();
             dt = SystemClass.GlobalConnection.GetDataSet("uspStockTransferReport", ParameterName, ValueArray);
             return dt;
         }

         //Re Order Analysis Report
         public DataSet blReorderRpt(object MinfromDate, object MintoDate, object MaxfromDate, object MaxtoDate, Boolean IsMaxProdWise, Boolean IsMinProdWise,
                                                     string FilterProduct, string FilterLocation, string FilterVendor, Boolean ConsiderSales, Boolean ConsiderSalesOrder,
                                                     Boolean ConsiderIndent, Boolean InclNilQtyProduct, int MinNoOfDays, int MaxNoOfDays)
         {
             // Reorder analysis. It fetches rows, cuts invoice fields out of PurchaseDtl and adds
             // best-vendor slots.
             DataSet dt = new DataSet();
             string[] ParameterName = {"MinfromDate", "MintoDate", "MaxfromDate", "MaxtoDate", "IsProdMax", 
                                                        "IsProdMin", "FilterProduct", "FilterLocation","RateFlag","FilterVendor","ConsiderSales","ConsiderSalesOrder",
                                                        "ConsiderIndent","InclNilQtyProduct","MinNoOfDays","MaxNoOfDays"};
             // The four date bounds are objects passed as given. The three filters become DBNull
             // when empty, and RateFlag comes from gblstrStockValCalcOn.
             object[] Parametervalue = {MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise, 
                                                     FilterProduct==""?(object)DBNull.Value:FilterProduct,
                                                     FilterLocation==""?(object)DBNull.Value:FilterLocation,
                                                     gblstrStockValCalcOn,
                                                     FilterVendor==""?(object)DBNull.Value:FilterVendor,
                                                     ConsiderSales,ConsiderSalesOrder,ConsiderIndent,
                                                     InclNilQtyProduct,MinNoOfDays,MaxNoOfDays};
             // The first table must include PurchaseDtl and FKProdID for the steps below.
             dt = SystemClass.GlobalConnection.GetDataSet("uspReorderRpt", ParameterName, Parametervalue);
             // This report adds no FKInvoiceSrID column. The other six fields use the same offsets
             // as blLSaleBasReorderRpt.
             dt.Tables[0].Columns.Add("Vendor", typeof(string));
             dt.Tables[0].Columns.Add("FKInvoiceID", typeof(Int64));             
             dt.Tables[0].Columns.Add("InvoiceDate", typeof(DateTime));
             dt.Tables[0].Columns.Add("InvoiceNo", typeof(string));
             dt.Tables[0].Columns.Add("InvoiceSrNo", typeof(Int64));
             dt.Tables[0].Columns.Add("FKVendorID", typeof(Int64));
             dt.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
             dt.Tables[0].Columns["FKInvoiceID"].Expression = "Substring(PurchaseDtl,81,18)";             
             dt.Tables[0].Columns["InvoiceDate"].Expression = "Substring(PurchaseDtl,99,12)";
             dt.Tables[0].Columns["InvoiceSrNo"].Expression = "Substring(PurchaseDtl,111,18)";
             dt.Tables[0].Columns["InvoiceNo"].Expression = "Substring(PurchaseDtl,129,40)";             
             dt.Tables[0].Columns["FKVendorID"].Expression = "Substring(PurchaseDtl,169,18)";
             // SetVendorDetail adds vendor slots on every row, whatever filters were used.
             SetVendorDetail(ref dt);
             return dt;

         }

         //Re Order Analysis Report
         public DataSet blReorderRptNew(object MinfromDate, object MintoDate, object MaxfromDate, object MaxtoDate, Boolean IsMaxProdWise, Boolean IsMinProdWise,
                                                     string FilterProduct, string FilterLocation, string FilterVendor, Boolean ConsiderMinSalesOrder, Boolean ConsiderMinIndent,Boolean ConsiderMinPendingOrder,
                                                     Boolean ConsiderMaxSalesOrder, Boolean ConsiderMaxIndent,Boolean ConsiderMaxPendingOrder ,Boolean ReducePurOrd,string OrderString,Boolean LocWiseReorder, Boolean ShowBestVendor,
                                                     int MinNoOfDays, int MaxNoOfDays)
         {
             // Runs the same uspReorderRpt procedure as blReorderRpt, but with a parameter set
             // built around minimum and maximum order options.
             DataSet dt = new DataSet();
             string[] ParameterName = {"MinfromDate", "MintoDate", "MaxfromDate", "MaxtoDate", "IsProdMax", 
                                                        "IsProdMin", "FilterProduct", "FilterLocation","RateFlag","FilterVendor","ConsiderMinSalesOrder",
                                                        "ConsiderMinIndent","ConsiderMinPendingOrder","ConsiderMaxSalesOrder","ConsiderMaxIndent",
                                                        "ConsiderMaxPendingOrder","ReducePendingPurOrd","OrderString","LocWiseReorder","MinNoOfDays","MaxNoOfDays"};
             // Twenty-one values. ReducePurOrd goes as ReducePendingPurOrd. ShowBestVendor is not
             // sent; it only decides below whether vendor slots are added.
             object[] Parametervalue = {MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise, 
                                                     FilterProduct==""?(object)DBNull.Value:FilterProduct,
                                                     FilterLocation==""?(object)DBNull.Value:FilterLocation,
                                                     gblstrStockValCalcOn,
                                                     FilterVendor==""?(object)DBNull.Value:FilterVendor,
                                                     ConsiderMinSalesOrder,ConsiderMinIndent,ConsiderMinPendingOrder,
                                                     ConsiderMaxSalesOrder, ConsiderMaxIndent,ConsiderMaxPendingOrder,
                                                     ReducePurOrd,OrderString,LocWiseReorder,MinNoOfDays,MaxNoOfDays};
             dt = SystemClass.GlobalConnection.GetDataSet("uspReorderRpt", ParameterName, Parametervalue);
             dt.Tables[0].Columns.Add("Vendor", typeof(string));
             dt.Tables[0].Columns.Add("FKInvoiceID", typeof(Int64));
             dt.Tables[0].Columns.Add("InvoiceDate", typeof(DateTime));
             dt.Tables[0].Columns.Add("InvoiceNo", typeof(string));
             dt.Tables[0].Columns.Add("InvoiceSrNo", typeof(Int64));
             dt.Tables[0].Columns.Add("FKVendorID", typeof(Int64));
             // LastScheme reads characters 187 to 266. blLSaleBasReorderRpt and blExcessStockRpt
             // read the same start position as FKInvoiceSrID, so what sits there depends on the
             // procedure that built PurchaseDtl.
             dt.Tables[0].Columns.Add("LastScheme", typeof(string));
             dt.Tables[0].Columns.Add("Rate", typeof(decimal));
             dt.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
             dt.Tables[0].Columns["FKInvoiceID"].Expression = "Substring(PurchaseDtl,81,18)";
             dt.Tables[0].Columns["InvoiceDate"].Expression = "Substring(PurchaseDtl,99,12)";
             dt.Tables[0].Columns["InvoiceSrNo"].Expression = "Substring(PurchaseDtl,111,18)";
             dt.Tables[0].Columns["InvoiceNo"].Expression = "Substring(PurchaseDtl,129,40)";
             dt.Tables[0].Columns["FKVendorID"].Expression = "Substring(PurchaseDtl,169,18)";
             dt.Tables[0].Columns["LastScheme"].Expression = "Substring(PurchaseDtl,187,80)";
             // A stock of 0 or less divides by 1, so Rate then equals the Stock Value.
             dt.Tables[0].Columns["Rate"].Expression = "[Stock Value]/iif([Stock(Unit1)]>0,[Stock(Unit1)],1)";
             // Rate takes Stock Value's position, pushing Stock Value one place right. Stock Value
             // must be in the result.
             dt.Tables[0].Columns["Rate"].SetOrdinal(dt.Tables[0].Columns.IndexOf("Stock Value"));             
             // Vendor slot columns are only added when ShowBestVendor is set.
             if (ShowBestVendor)
             {
                 SetVendorDetail(ref dt);
             }
             // Without ShowBestVendor, the table has no vendor slot columns at all.
             return dt;

         }

         //Re Order Analysis Report
         public DataSet blNotOrderedRpt(object MinfromDate, object MintoDate, object MaxfromDate, object MaxtoDate, Boolean IsMaxProdWise, Boolean IsMinProdWise,
                                                     string FilterProduct, string FilterLocation, string FilterVendor, Boolean ConsiderMinSalesOrder, Boolean ConsiderMinIndent,
                                                     Boolean ConsiderMinPendingOrder,
                                                     Boolean ConsiderMaxSalesOrder, Boolean ConsiderMaxIndent,
                                                     Boolean ConsiderMaxPendingOrder ,Boolean ReducePurOrd, string SpFlag, string OrderString,
                                                    int MinNoOfDays, int MaxNoOfDays)
         {
             // Seven procedures share one parameter set, and SpFlag picks which one runs.
             DataSet dt = new DataSet();
             string[] ParameterName = {"MinfromDate", "MintoDate", "MaxfromDate", "MaxtoDate", "IsProdMax", 
                                                        "IsProdMin", "FilterProduct", "FilterLocation","RateFlag","FilterVendor","ConsiderMinSalesOrder",
                                                        "ConsiderMinIndent","ConsiderMinPendingOrder",
                                                         "ConsiderMaxSalesOrder","ConsiderMaxIndent","ConsiderMaxPendingOrder","ReducePendingPurOrd","OrderString",
                                                        "MinNoOfDays","MaxNoOfDays"};
             // Twenty values, with the same DBNull handling of filters as blReorderRptNew.
             // LocWiseReorder is not among them.
             object[] Parametervalue = {MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise, 
                                                     FilterProduct==""?(object)DBNull.Value:FilterProduct,
                                                     FilterLocation==""?(object)DBNull.Value:FilterLocation,
                                                     gblstrStockValCalcOn,
                                                     FilterVendor==""?(object)DBNull.Value:FilterVendor,
                                                     ConsiderMinSalesOrder,ConsiderMinIndent,ConsiderMinPendingOrder,
                                                     ConsiderMaxSalesOrder, ConsiderMaxIndent,ConsiderMaxPendingOrder,ReducePurOrd,OrderString,
                                                     MinNoOfDays,MaxNoOfDays};
             // Any SpFlag value not listed leaves dt without tables, so Tables[0] below throws.
             if (SpFlag == "OK")
             {
                 // Flag text and procedure name do not always match: "ActionGreen" runs
                 // uspReorderOKCheck and "CheckPurple" runs uspReorderFresh.
                 dt = SystemClass.GlobalConnection.GetDataSet("uspReorderOK", ParameterName, Parametervalue);
             }
             else if (SpFlag == "ActionGreen")
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspReorderOKCheck", ParameterName, Parametervalue);
             }
             else if(SpFlag == "CheckYellow")
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspReorderCheckYellow", ParameterName, Parametervalue);
             }
             else if(SpFlag == "CheckPurple")
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspReorderFresh", ParameterName, Parametervalue);
             }
             else if (SpFlag == "ActionRed")
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspReorderActionRed", ParameterName, Parametervalue);
             }
             else if(SpFlag == "CheckRed")
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspReorderCheckRed", ParameterName, Parametervalue);
             }
             else if (SpFlag == "CheckGreen")
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspReorderCheckGreen", ParameterName, Parametervalue);
             }
             // The added columns and offsets match blReorderRptNew, LastScheme included, but no
             // Rate column is added here.
             dt.Tables[0].Columns.Add("Vendor", typeof(string));
             dt.Tables[0].Columns.Add("FKInvoiceID", typeof(Int64));
             dt.Tables[0].Columns.Add("InvoiceDate", typeof(DateTime));
             dt.Tables[0].Columns.Add("InvoiceNo", typeof(string));
             dt.Tables[0].Columns.Add("InvoiceSrNo", typeof(Int64));
             dt.Tables[0].Columns.Add("FKVendorID", typeof(Int64));
             dt.Tables[0].Columns.Add("LastScheme", typeof(string));
             dt.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
             dt.Tables[0].Columns["FKInvoiceID"].Expression = "Substring(PurchaseDtl,81,18)";
             dt.Tables[0].Columns["InvoiceDate"].Expression = "Substring(PurchaseDtl,99,12)";
             dt.Tables[0].Columns["InvoiceSrNo"].Expression = "Substring(PurchaseDtl,111,18)";
             dt.Tables[0].Columns["InvoiceNo"].Expression = "Substring(PurchaseDtl,129,40)";
             dt.Tables[0].Columns["FKVendorID"].Expression = "Substring(PurchaseDtl,169,18)";
             dt.Tables[0].Columns["LastScheme"].Expression = "Substring(PurchaseDtl,187,80)"; 
             // Unlike blReorderRptNew, vendor slots are always added here.
             SetVendorDetail(ref dt);
             return dt;
         }

         //Excess Stock Report
         public DataSet blExcessStockRpt(string FilterProductString, string FilterLocationString,
                                                        Boolean IsSummary, decimal DumpPer, string FilterVendor, string OrderString, Boolean NillExcessStk)
         {
             // dt is used only in the summary branch, as a scratch set for the merged rows.
             DataSet dt = new DataSet();
             DataSet dsReport = new DataSet();
             // Six names. RateFlag comes from gblstrStockValCalcOn.
             string[] ParameterName = {"ProductFilter", 
                                                        "LocationFilter", "RateFlag", "FilterVendor", "OrderString", "NillExcessStk"};
             object[] Parametervalue = {FilterProductString==""?(object)DBNull.Value:FilterProductString,
                                                     FilterLocationString==""?(object)DBNull.Value:FilterLocationString,
                                                     gblstrStockValCalcOn,FilterVendor==""?(object)DBNull.Value:FilterVendor, OrderString ,NillExcessStk};
             // The first table must have Stock, Stock(Unit1), Stock(Unit2), Stock Value, MaxStock,
             // Excess Stock, PKProdID and PurchaseDtl columns.
             dsReport = SystemClass.GlobalConnection.GetDataSet("uspExcessStockRpt", ParameterName, Parametervalue);
             // Rate is added and positioned before the invoice columns are added, so it sits at
             // Stock Value's position and pushes Stock Value right.
             dsReport.Tables[0].Columns.Add("Rate", typeof(decimal));
             dsReport.Tables[0].Columns["Rate"].Expression = "iif([Stock(Unit1)]>0,[Stock Value]/[Stock(Unit1)],0)";
             dsReport.Tables[0].Columns["Rate"].SetOrdinal(dsReport.Tables[0].Columns.IndexOf("Stock Value"));
             // The invoice columns use the same offsets as blLSaleBasReorderRpt, FKInvoiceSrID
             // included.
             dsReport.Tables[0].Columns.Add("Vendor", typeof(string));
             dsReport.Tables[0].Columns.Add("FKInvoiceID", typeof(Int64));
             dsReport.Tables[0].Columns.Add("FKInvoiceSrID", typeof(Int64));
             dsReport.Tables[0].Columns.Add("InvoiceDate", typeof(DateTime));
             dsReport.Tables[0].Columns.Add("InvoiceNo", typeof(string));
             dsReport.Tables[0].Columns.Add("InvoiceSrNo", typeof(Int64));
             dsReport.Tables[0].Columns.Add("FKVendorID", typeof(Int64));
             dsReport.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
             dsReport.Tables[0].Columns["FKInvoiceID"].Expression = "Substring(PurchaseDtl,81,18)";
             dsReport.Tables[0].Columns["InvoiceDate"].Expression = "Substring(PurchaseDtl,99,12)";
             dsReport.Tables[0].Columns["InvoiceSrNo"].Expression = "Substring(PurchaseDtl,111,18)";
             dsReport.Tables[0].Columns["InvoiceNo"].Expression = "Substring(PurchaseDtl,129,40)";
             dsReport.Tables[0].Columns["FKVendorID"].Expression = "Substring(PurchaseDtl,169,18)";
             dsReport.Tables[0].Columns["FKInvoiceSrID"].Expression = "Substring(PurchaseDtl,187,18)";
             // IsSummary merges the rows of each product into one row.
             if (IsSummary)
             {
                 // Clone copies the schema, including the expression columns, but none of the
                 // rows. The first row of each PKProdID is copied whole. Later rows for the same
                 // product only add their Stock, Stock(Unit1), Stock(Unit2) and Stock Value into
                 // it, so every other column keeps the first row's values.
                 dt.Tables.Add(dsReport.Tables[0].Clone());
                 foreach (DataRow dr in dsReport.Tables[0].Rows)
                 {
                     // Example: PKProdID 42 gives the filter "PKProdID= 42".
                     string strFilterExp = "PKProdID= " + SwilConvert.ToInt64(dr["PKProdID"]);
                     // The lookup runs against the summary table being built, so it finds the row
                     // copied for an earlier row of this product.
                     DataRow[] DsPrevRow = dt.Tables[0].Select(strFilterExp);
                     if (DsPrevRow.Length == 0)
                     {
                         DataRow drTemp = dt.Tables[0].NewRow();
                         drTemp.ItemArray = dr.ItemArray;
                         // The first row of a product becomes its summary row.
                         dt.Tables[0].Rows.Add(drTemp);
                     }
                     else
                     {
                         // Rate is an expression column, so it is recomputed from the summed
                         // values. Stock Value 100 + 200 over Stock(Unit1) 10 + 20 gives Rate 10.
                         DsPrevRow[0]["Stock(Unit1)"] = SwilConvert.ToDecimal(DsPrevRow[0]["Stock(Unit1)"]) + SwilConvert.ToDecimal(dr["Stock(Unit1)"]);
                         DsPrevRow[0]["Stock"] = SwilConvert.ToDecimal(DsPrevRow[0]["Stock"]) + SwilConvert.ToDecimal(dr["Stock"]);
                         DsPrevRow[0]["Stock(Unit2)"] = SwilConvert.ToDecimal(DsPrevRow[0]["Stock(Unit2)"]) + SwilConvert.ToDecimal(dr["Stock(Unit2)"]);
                         DsPrevRow[0]["Stock Value"] = SwilConvert.ToDecimal(DsPrevRow[0]["Stock Value"]) + SwilConvert.ToDecimal(dr["Stock Value"]);
                     }
                 }
                 // Excess Stock is recomputed from the summed Stock(Unit1), replacing whatever the
                 // first row carried.
                 if (NillExcessStk)
                 {
                     foreach (DataRow dr in dt.Tables[0].Rows)
                     {
                         
                         // When NillExcessStk is set, excess is clamped at zero. Example: stock
                         // 120 with MaxStock 100 gives 20, and stock 80 gives 0. Without the flag,
                         // stock 80 gives -20.
                         if (SwilConvert.ToDecimal(dr["Stock(Unit1)"]) > SwilConvert.ToDecimal(dr["MaxStock"]))
                         {
                             dr["Excess Stock"] = SwilConvert.ToDecimal(dr["Stock(Unit1)"]) - SwilConvert.ToDecimal(dr["MaxStock"]);
                         }
                         else
                         {
                             dr["Excess Stock"] = 0;
                         }
                     }
                 }
                 else
                 {
                     foreach (DataRow dr in dt.Tables[0].Rows)
                     {

                         // Example: a stock of 80 with MaxStock 100 gives -20.
                         dr["Excess Stock"] = SwilConvert.ToDecimal(dr["Stock(Unit1)"]) - SwilConvert.ToDecimal(dr["MaxStock"]);
                     }
                 }
                 // The merged summary table replaces the detail table, so the Dump column below is
                 // added to whichever of the two is returned.
                 dsReport.Tables.Clear();
                 // Copy brings schema and rows together into the returned set, replacing the
                 // per-row detail table.
                 dsReport.Tables.Add(dt.Tables[0].Copy());
             }
             // The Dump column is added after any summary step, so it is evaluated on the table
             // that is returned.
             if (DumpPer > 0)
             {
                 dsReport.Tables[0].Columns.Add("Dump", typeof(Boolean));
                 // Example: DumpPer 50 gives "[Excess Stock] > MaxStock * 0.5".
                 dsReport.Tables[0].Columns["Dump"].Expression = "[Excess Stock] > MaxStock * " + DumpPer / 100;
                 // Dump moves to position 0, ahead of Rate and every other column.
                 dsReport.Tables[0].Columns["Dump"].SetOrdinal(0);
             }
             // Without IsSummary, the detail rows are returned with Rate, the invoice columns and,
             // when DumpPer is above 0, Dump.
             return dsReport;
         }

         //Non Moving Items Report
         public DataSet blNonMovingItemsRpt(DateTime fromDate, DateTime toDate, string FilterProductString, string FilterLocationString,
                                                        Boolean InclNilStock, Boolean IsSummary, string FilterVendor)
         {
             // Non-moving items. It fetches rows, then adds Rate, the invoice fields from
             // PurchaseDtl and a set of vendor contact columns.
             DataSet dt = new DataSet();
             DataSet dsReport = new DataSet();
             // Some names carry @ and some do not; they are sent as written.
             string[] ParameterName = {"fromDate", "toDate", "@ProductFilter", 
                                                        "@LocationFilter","@InclNilStock","RateFlag","@IsSummary","FilterVendor"};
             // The product, location and vendor filters become DBNull when empty. RateFlag comes
             // from gblstrStockValCalcOn.
             object[] Parametervalue = {fromDate, toDate, FilterProductString==""?(object)DBNull.Value:FilterProductString,
                                                     FilterLocationString==""?(object)DBNull.Value:FilterLocationString,
                                                     InclNilStock,gblstrStockValCalcOn,IsSummary,
                                                     FilterVendor==""?(object)DBNull.Value:FilterVendor};
             dsReport = SystemClass.GlobalConnection.GetDataSet("uspNonMovingItemRpt", ParameterName, Parametervalue);
             dsReport.Tables[0].Columns.Add("Rate", typeof(decimal));
             // The zero-stock rule matches blNearExpiryGoodsPurchase: with no stock, Rate shows
             // the Stock Value itself.
             dsReport.Tables[0].Columns["Rate"].Expression = "iif([Stock(Unit1)]=0,[Stock Value],[Stock Value]/[Stock(Unit1)])";
             dsReport.Tables[0].Columns["Rate"].SetOrdinal(dsReport.Tables[0].Columns.IndexOf("Stock Value"));
             dsReport.Tables[0].Columns.Add("Vendor", typeof(string));
             dsReport.Tables[0].Columns.Add("FKInvoiceID", typeof(Int64));
             dsReport.Tables[0].Columns.Add("FKInvoiceSrID", typeof(Int64));
             dsReport.Tables[0].Columns.Add("InvoiceDate", typeof(DateTime));
             dsReport.Tables[0].Columns.Add("InvoiceNo", typeof(string));
             dsReport.Tables[0].Columns.Add("InvoiceSrNo", typeof(Int64));
             dsReport.Tables[0].Columns.Add("FKVendorID", typeof(Int64));
             // The invoice offsets match blExcessStockRpt.
             dsReport.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
             dsReport.Tables[0].Columns["FKInvoiceID"].Expression = "Substring(PurchaseDtl,81,18)";
             dsReport.Tables[0].Columns["InvoiceDate"].Expression = "Substring(PurchaseDtl,99,12)";
             dsReport.Tables[0].Columns["InvoiceSrNo"].Expression = "Substring(PurchaseDtl,111,18)";
             dsReport.Tables[0].Columns["InvoiceNo"].Expression = "Substring(PurchaseDtl,129,40)";
             dsReport.Tables[0].Columns["FKVendorID"].Expression = "Substring(PurchaseDtl,169,18)";
             dsReport.Tables[0].Columns["FKInvoiceSrID"].Expression = "Substring(PurchaseDtl,187,18)";
             // These vendor columns are added here but get no expression, so they stay empty
             // unless filled afterwards.
             dsReport.Tables[0].Columns.Add("Alias", typeof(string));
             dsReport.Tables[0].Columns.Add("Address", typeof(string));
             dsReport.Tables[0].Columns.Add("Phone", typeof(string));
             dsReport.Tables[0].Columns.Add("Mobile", typeof(string));
             dsReport.Tables[0].Columns.Add("Fax", typeof(string));
             dsReport.Tables[0].Columns.Add("EMail", typeof(string));
             dsReport.Tables[0].Columns.Add("WebSite", typeof(string));
             // Here DOB and DOW are typed DateTime, whereas blNonSalableGoodsInStk adds them as
             // strings.
             dsReport.Tables[0].Columns.Add("DOB", typeof(DateTime));
             dsReport.Tables[0].Columns.Add("DOW", typeof(DateTime));
             dsReport.Tables[0].Columns.Add("Station", typeof(string));
             dsReport.Tables[0].Columns.Add("Region", typeof(string));
             dsReport.Tables[0].Columns.Add("Area", typeof(string));
             dsReport.Tables[0].Columns.Add("Locality", typeof(string));
             // Only the first table is extended.
             return dsReport;
             
         }

         //Non Salable Goods In Stock Report
         public DataSet blNonSalableGoodsInStk( string FilterProductString, Boolean IsSummary, string HoldNonSalableStk, string FilterVendor, Boolean IncludeNillStockProduct)
         {
             // Non-salable goods in stock. It fetches rows, then adds Rate and cuts both invoice
             // and vendor contact fields from PurchaseDtl.
             DataSet dt = new DataSet();
             DataSet dsReport = new DataSet();
             // FilterVendor goes as given. Only the product filter becomes DBNull when empty.
             string[] ParameterName = { "FilterProductString", "RateFlag", "IsSummary", "HoldNonSalableStk", "FilterVendor", "InclNilStock" };
             object[] Parametervalue = { FilterProductString == "" ? (object)DBNull.Value : FilterProductString,gblstrStockValCalcOn, IsSummary, HoldNonSalableStk,
                                                     FilterVendor,IncludeNillStockProduct};
             // The result must have PurchaseDtl long enough for the offsets below, up to character
             // 873.
             dsReport = SystemClass.GlobalConnection.GetDataSet("uspNonSalableGoodsInStkRpt", ParameterName, Parametervalue);
             // Same Rate rule and position as blNonMovingItemsRpt.
             dsReport.Tables[0].Columns.Add("Rate", typeof(decimal));
             dsReport.Tables[0].Columns["Rate"].Expression = "iif([Stock(Unit1)]=0,[Stock Value],[Stock Value]/[Stock(Unit1)])";
             dsReport.Tables[0].Columns["Rate"].SetOrdinal(dsReport.Tables[0].Columns.IndexOf("Stock Value"));
             dsReport.Tables[0].Columns.Add("Vendor", typeof(string));
             dsReport.Tables[0].Columns.Add("FKInvoiceID", typeof(Int64));
             dsReport.Tables[0].Columns.Add("FKInvoiceSrID", typeof(Int64));
             dsReport.Tables[0].Columns.Add("InvoiceDate", typeof(DateTime));
             dsReport.Tables[0].Columns.Add("InvoiceNo", typeof(string));
             dsReport.Tables[0].Columns.Add("InvoiceSrNo", typeof(Int64));
             dsReport.Tables[0].Columns.Add("FKVendorID", typeof(Int64));
             // All columns are added before any expression is set, and the expressions below then
             // fill them from PurchaseDtl.
             dsReport.Tables[0].Columns.Add("Alias", typeof(string));
             dsReport.Tables[0].Columns.Add("Address", typeof(string));
             dsReport.Tables[0].Columns.Add("Phone", typeof(string));
             dsReport.Tables[0].Columns.Add("Mobile", typeof(string));
             dsReport.Tables[0].Columns.Add("Fax", typeof(string));
             dsReport.Tables[0].Columns.Add("EMail", typeof(string));
             dsReport.Tables[0].Columns.Add("WebSite", typeof(string));
             // DOB and DOW are strings here, so the cut text stays unconverted.
             dsReport.Tables[0].Columns.Add("DOB", typeof(string));
             dsReport.Tables[0].Columns.Add("DOW", typeof(string));
             dsReport.Tables[0].Columns.Add("Station", typeof(string));
             dsReport.Tables[0].Columns.Add("Region", typeof(string));
             dsReport.Tables[0].Columns.Add("Area", typeof(string));
             dsReport.Tables[0].Columns.Add("Locality", typeof(string));           
             // The invoice fields use the same offsets as blLSaleBasReorderRpt, including
             // FKInvoiceSrID at 187 to 204.
             dsReport.Tables[0].Columns["Vendor"].Expression = "Substring(PurchaseDtl,1,80)";
             dsReport.Tables[0].Columns["FKInvoiceID"].Expression = "Substring(PurchaseDtl,81,18)";
             dsReport.Tables[0].Columns["InvoiceDate"].Expression = "Substring(PurchaseDtl,99,12)";
             dsReport.Tables[0].Columns["InvoiceSrNo"].Expression = "Substring(PurchaseDtl,111,18)";
             dsReport.Tables[0].Columns["InvoiceNo"].Expression = "Substring(PurchaseDtl,129,40)";
             dsReport.Tables[0].Columns["FKVendorID"].Expression = "Substring(PurchaseDtl,169,18)";
             dsReport.Tables[0].Columns["FKInvoiceSrID"].Expression = "Substring(PurchaseDtl,187,18)";

             // Vendor contact details follow the invoice fields in the same fixed-width text:
             // Alias 205-229, Address 230-489, Phone 490-509, Mobile 510-529, Fax 530-549, EMail
             // 550-599, WebSite 600-649, DOB 650-661, DOW 662-673, then Station, Region, Area and
             // Locality in 50-character blocks starting at 674.
             dsReport.Tables[0].Columns["Alias"].Expression = "Substring(PurchaseDtl,205,25)";
             dsReport.Tables[0].Columns["Address"].Expression = "Substring(PurchaseDtl,230,260)";
             dsReport.Tables[0].Columns["Phone"].Expression = "Substring(PurchaseDtl,490,20)";
             dsReport.Tables[0].Columns["Mobile"].Expression = "Substring(PurchaseDtl,510,20)";
             dsReport.Tables[0].Columns["Fax"].Expression = "Substring(PurchaseDtl,530,20)";
             dsReport.Tables[0].Columns["EMail"].Expression = "Substring(PurchaseDtl,550,50)";
             dsReport.Tables[0].Columns["WebSite"].Expression = "Substring(PurchaseDtl,600,50)";
             dsReport.Tables[0].Columns["DOB"].Expression = "Substring(PurchaseDtl,650,12)";
             dsReport.Tables[0].Columns["DOW"].Expression = "Substring(PurchaseDtl,662,12)";
             dsReport.Tables[0].Columns["Station"].Expression = "Substring(PurchaseDtl,674,50)";
             dsReport.Tables[0].Columns["Region"].Expression = "Substring(PurchaseDtl,724,50)";
             dsReport.Tables[0].Columns["Area"].Expression = "Substring(PurchaseDtl,774,50)";
             dsReport.Tables[0].Columns["Locality"].Expression = "Substring(PurchaseDtl,824,50)";
             // Every added column here is computed. None is left empty.
             return dsReport;
         }
         //------------------ Invoice Summary ----------
         public DataSet blInvoiceSummry(Boolean Summry, string IDFilter, string TranSeries, DateTime fromDate, DateTime toDate, string LocationFilter, string LRNoFilter,
                                             string SalesPersonFilter, string ReferByFilter)
         {
             // Summry goes under ProductSummry. All values pass through unconverted.
             DataSet dt = new DataSet();
             string[] ParameterName = {"ProductSummry", "IDFilter", "SeriesFilter", "FromDate","ToDate",
                                                        "LocationFilter","LRNoFilter","SalesPersonFilter","ReferByFilter"  };
             object[] Parametervalue = { Summry,  IDFilter, TranSeries, fromDate, toDate, LocationFilter, LRNoFilter, SalesPersonFilter,ReferByFilter };
             dt = SystemClass.GlobalConnection.GetDataSet("uspInvoiceSummry", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blGetAllInvoice(string TranSeries, DateTime fromDate, DateTime toDate, string LocationFilter, string LRNoFilter, 
                                           string SalesPersonFilter, string ReferByFilter)
         {
             // Lists invoices for the same filters as the summary, without the summary flag or
             // IDFilter.
             DataSet dt = new DataSet();
             string[] ParameterName = {"SeriesFilter", "FromDate","ToDate","LocationFilter","LRNoFilter","SalesPersonFilter","ReferByFilter"  };
             object[] Parametervalue = { TranSeries, fromDate, toDate, LocationFilter, LRNoFilter, SalesPersonFilter, ReferByFilter };
             dt = SystemClass.GlobalConnection.GetDataSet("uspInvoiceSeries", ParameterName, Parametervalue);
             return dt;
         }
         //Transaction Seriers Wise Statues
         public DataSet blGetTransactionStatus(DateTime fromDate, DateTime toDate, Boolean Summry, Boolean All, Boolean Pending, Boolean Adjusted, Boolean PartiallyAdjusted, string TranAlias, 
                                                            string strFilterParty,string strFilterSeries)
         {
             // Transaction status by alias. Summry is not sent; it picks between the summary and
             // detail procedures.
             DataSet dt = new DataSet();
             // Eight names, all with the @ prefix.
             string[] ParameterName = { "@FromDate", "@ToDate", "@All", "@Pending", "@Adjusted", "@PartiallyAdjusted", "@strFilterParty","@strFilterSeries" };
             object[] Parametervalue = { fromDate, toDate, All, Pending, Adjusted, PartiallyAdjusted, strFilterParty,strFilterSeries };
             // An alias other than the eight handled ones leaves dt as the empty DataSet created
             // above, with no tables.
             if (TranAlias == "PORD")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseOrdStatusSummary", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseOrdStatusDetail", ParameterName, Parametervalue);
                     // Only detail results go through MergingCommonRowsForDtlReport. Purchase
                     // aliases pass 'P', so the party column is Vendor.
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'P');
                 }
             }
             else if (TranAlias == "PPSL")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseChallanStatusSummary", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseChallanStatusDetail", ParameterName, Parametervalue);
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'P');
                 }
             }
             else if (TranAlias == "PRTN")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseRtnStatusSummry", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseRtnStatusDetail", ParameterName, Parametervalue);
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'P');
                 }
             }
             else if (TranAlias == "PCRN")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseDrCrNoteStatusSummry", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseDrCrNoteStatusDetail", ParameterName, Parametervalue);
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'P');
                 }
             }
             else if (TranAlias == "SORD")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesOrdStatusSummary", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesOrdStatusDetail", ParameterName, Parametervalue);
                     // Sales aliases pass 'S', so the merge works on the Customer column.
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'S');
                 }
             }
             else if (TranAlias == "SPSL")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesChallanStatusSummary", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesChallanStatusDetail", ParameterName, Parametervalue);
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'S');
                 }
             }
             else if (TranAlias == "SRTN")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesRtnStatusSummry", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesRtnStatusDetail", ParameterName, Parametervalue);
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'S');
                 }
             }
             else if (TranAlias == "SCRN")
             {
                 if (Summry)
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesCrDrNoteStatusSummry", ParameterName, Parametervalue);
                 }
                 else
                 {
                     dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesCrDrNoteStatusDetail", ParameterName, Parametervalue);
                     MergingCommonRowsForDtlReport(dt, TranAlias, 'S');
                 }
             }
             // Summary results are returned as fetched.
             return dt;
         }
         private void MergingCommonRowsForDtlReport(DataSet dsPending, string TranAlias, char TranType)
         {
             // These five strings hold the column names the merge works on, and they are chosen
             // from TranAlias below.
             string EntryStr = "";
             string EntryStrDt = "";
             string TranEntyId = "";
             string TranSr = "";
             string SrStr = "";
             // For a 'S' type the party column is Customer; any other type uses Vendor.
             string AccountName = TranType == 'S' ? "Customer" : "Vendor";
             // Returns, credit and debit notes, orders and challans each have their own entry
             // number, date, id, series id and transaction name columns.
             if (TranAlias == "SRTN" || TranAlias == "PRTN")
             {
                 EntryStr = "RetEntryNo";
                 EntryStrDt = "RetEntryDate";
                 TranEntyId = "ReturnID";
                 TranSr = "ReturnSrID";
                 SrStr = "ReturnTranName";
             }
             else if (TranAlias == "SCRN" || TranAlias == "PCRN")
             {
                 EntryStr = "CrDrEntryNo";
                 EntryStrDt = "CrDrEntryDate";
                 TranEntyId = "CrDrID";
                 TranSr = "CrDrSrID";
                 SrStr = "CrDrTranName";
             }
             else if (TranAlias == "SORD" || TranAlias == "PORD")
             {
                 EntryStr = "OrdEntryNo";
                 EntryStrDt = "OrdEntryDate";
                 TranEntyId = "OrderID";
                 TranSr = "OrderSrID";
                 SrStr = "OrderTranName";
             }
             else if (TranAlias == "SPSL" || TranAlias == "PPSL")
             {
                 EntryStr = "ChallanEntryNo";
                 EntryStrDt = "ChallanEntryDate";
                 TranEntyId = "ChallanID";
                 TranSr = "ChallanSrID";
                 SrStr = "ChallanTranName";
             }
             // Every row of the first table is checked, including rows already blanked for an
             // earlier set.
             foreach (DataRow dr in dsPending.Tables[0].Rows)
             {
                 // This finds all rows that share the same entry, party, amounts, ids, status and
                 // transaction name. Single quotes are stripped from the party name because the
                 // filter encloses values in single quotes.
                 DataRow[] DsArr = dsPending.Tables[0].Select(" " + EntryStr + "='" + SwilConvert.ToString(dr[EntryStr])
                                                            + "' And " + AccountName + " ='" + SwilConvert.ToString(dr[AccountName]).Replace("'", "")
                                                            + "' And TaxAmt  = " + SwilConvert.ToDecimal(dr["TaxAmt"])
                                                            + "  And NetAmt  = " + SwilConvert.ToDecimal(dr["NetAmt"])
                                                            + "  And " + TranEntyId + " =" + SwilConvert.ToInt64(dr[TranEntyId])
                                                            + "  And " + TranSr + " = " + SwilConvert.ToInt64(dr[TranSr])
                                                            + "  And Status ='" + SwilConvert.ToString(dr["Status"]) + "' And " + SrStr + "='" + SwilConvert.ToString(dr[SrStr])
                                                            + "'");
                 // Only the first row of each matching set keeps its header values, and the others
                 // are blanked. Once blanked, those rows no longer match when their own turn comes
                 // in the loop, so each set is processed once.
                 if (DsArr.Length > 1)
                 {
                     // ctr is 1-based, so the first row of the set, at ctr 1, keeps its values and
                     // rows 2 onward are blanked.
                     int ctr = 1;
                     foreach (DataRow dr1 in DsArr)
                     {
                         if (ctr > 1)
                         {
                             // EntryStr and AccountName get empty strings, while the other header
                             // fields get DBNull.
                             dr1[EntryStr] = "";
                             dr1[EntryStrDt] = DBNull.Value;
                             dr1[AccountName] = "";
                             dr1["TaxAmt"] = DBNull.Value;
                             dr1["NetAmt"] = DBNull.Value;
                             dr1[TranEntyId] = DBNull.Value;
                             dr1[TranSr] = DBNull.Value;
                             dr1["Status"] = DBNull.Value;
                             dr1[SrStr] = DBNull.Value;
                             if (TranAlias == "Purchase Cr/Dr Note Status")
                             {
                                 dr1["RefNo"] = DBNull.Value;
                                 dr1["VendorCrNoteAmt"] = DBNull.Value;
                                 dr1["RefDate"] = DBNull.Value;
                             }
                         }
                         ctr++;
                     }
                 }
             }
         }
         //--------------- CheckListInvoice, CheckListReturn, CheckListReceipt-------------
         public DataSet blGetCheckListInvoiceDetail(DateTime FromDate, DateTime ToDate, string FromTime, string ToTime, Int64 SIStartNo, Int64 SIEndNo, Int64 SRStartNo, Int64 SREndNo, string SeriesFilter, Char RtnPymtMode, Char PymtMode, char TrnType, string FilterUser)
         {
             // Check list of invoices, split into a sales and a purchase procedure by TrnType.
             DataSet dt = new DataSet();
             // The purchase variant is not sent RtnPymtMode.
             if (TrnType == 'S')
             {
                 // Twelve names on the sales side. The same date, time and number-range values go
                 // to both procedures.
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime", "SIStartNo","SIEndNo","SRStartNo","SREndNo", "SeriesFilter", "RtnPymtMode", "PymtMode", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, RtnPymtMode, PymtMode, FilterUser };
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetCheckListInvoiceDetail", ParameterName, Parametervalue);
             }
             else
             {
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime", "SIStartNo","SIEndNo","SRStartNo","SREndNo", "SeriesFilter", "PymtMode", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, PymtMode, FilterUser };
                 // Any TrnType other than 'S' runs the purchase procedure.
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseCheckListInvoiceDetail", ParameterName, Parametervalue);
             }
             return dt;
         }
         public DataSet blGetCheckListInvoiceDetailDayWise(DateTime FromDate, DateTime ToDate, string FromTime, string ToTime, Int64 SIStartNo, Int64 SIEndNo, Int64 SRStartNo, Int64 SREndNo, string SeriesFilter, Char RtnPymtMode, Char PymtMode, char TrnType, string FilterUser)
         {
             // Day-wise variant of the invoice check list, with the same split between sales and
             // purchase parameters.
             DataSet dt = new DataSet();
             if (TrnType == 'S')
             {
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime", "SIStartNo","SIEndNo","SRStartNo","SREndNo", "SeriesFilter", "RtnPymtMode", "PymtMode", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, RtnPymtMode, PymtMode, FilterUser };
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetCheckListInvoiceDetailDayWise", ParameterName, Parametervalue);
             }
             else
             {
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime", "SIStartNo","SIEndNo","SRStartNo","SREndNo", "SeriesFilter", "PymtMode", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, PymtMode, FilterUser };
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseCheckListInvoiceDetailDayWise", ParameterName, Parametervalue);
             }
             // The first table must have SeqID and EntryDate columns.
             foreach (DataRow dr in dt.Tables[0].Rows)
             {
                 // For rows with these SeqID values, EntryDate is cleared so no date prints on
                 // them.
                 if (SwilConvert.ToInt64(dr["SeqID"]) == 1 || SwilConvert.ToInt64(dr["SeqID"]) == 2 ||
                     SwilConvert.ToInt64(dr["SeqID"]) == 3 || SwilConvert.ToInt64(dr["SeqID"]) == 5 ||
                     SwilConvert.ToInt64(dr["SeqID"]) == 6 || SwilConvert.ToInt64(dr["SeqID"]) == 7 ||
                     SwilConvert.ToInt64(dr["SeqID"]) == 8 || SwilConvert.ToInt64(dr["SeqID"]) == 9)
                 {
                     dr["EntryDate"] = DBNull.Value;
                 }
             }
             return dt;
         }

         public DataSet blGetCheckListReturnDetail(DateTime FromDate, DateTime ToDate, string FromTime, string ToTime, Int64 SRStartNo, Int64 SREndNo, string SeriesFilter, Char PymtMode, char TrnType, string FilterUser)
         {
             // Both branches send the same nine names, and only the procedure differs.
             DataSet dt = new DataSet();
             if (TrnType == 'S')
             {
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime","SRStartNo","SREndNo", "SeriesFilter", "PymtMode", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime,  SRStartNo, SREndNo, SeriesFilter, PymtMode, FilterUser };
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetCheckListReturnDetail", ParameterName, Parametervalue);
             }
             else
             {
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime","SRStartNo","SREndNo", "SeriesFilter", "PymtMode", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SRStartNo, SREndNo, SeriesFilter, PymtMode, FilterUser };
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseCheckListReturnDetail", ParameterName, Parametervalue);
             }
             return dt;
         }
         public DataSet blGetCheckListReturnDetailDayWise(DateTime FromDate, DateTime ToDate, string FromTime, string ToTime, Int64 SRStartNo, Int64 SREndNo, string SeriesFilter, Char PymtMode, char TrnType, string FilterUser)
         {
             // Day-wise variant of the return check list.
             DataSet dt = new DataSet();
             if (TrnType == 'S')
             {
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime","SRStartNo","SREndNo", "SeriesFilter", "PymtMode", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime,  SRStartNo, SREndNo, SeriesFilter, PymtMode, FilterUser };
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetCheckListReturnDetailDayWise", ParameterName, Parametervalue);
             }
             else
             {
                 // The purchase day-wise return variant is not sent PymtMode.
                 string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime","SRStartNo","SREndNo", "SeriesFilter", "UserFilter" };
                 object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SRStartNo, SREndNo, SeriesFilter, FilterUser };
                 dt = SystemClass.GlobalConnection.GetDataSet("uspGetPurchaseCheckListReturnDetailDayWise", ParameterName, Parametervalue);
             }
             // The first table must have SeqID and EntryDate columns, as in the invoice day-wise
             // list.
             foreach (DataRow dr in dt.Tables[0].Rows)
             {
                 // For rows with SeqID 1 to 3, EntryDate is cleared.
                 if (SwilConvert.ToInt64(dr["SeqID"]) == 1 || SwilConvert.ToInt64(dr["SeqID"]) == 2 ||
                     SwilConvert.ToInt64(dr["SeqID"]) == 3)
                 {
                     dr["EntryDate"] = DBNull.Value;
                 }
             }
             return dt;
         }
         public DataSet blGetCheckListReceiptDetail(DateTime FromDate, DateTime ToDate, string FromTime, string ToTime, string SeriesFilter, bool RcptAcWise, char TrnType, string FilterUser)
         {
             // RcptAcWise is a flag passed as given. 'S' runs the receipt procedure and any other
             // value the payment one.
             DataSet dt = new DataSet();
             string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime", "SeriesFilter","RcptAcWise" , "UserFilter"};
             object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SeriesFilter, RcptAcWise, FilterUser };
             dt = SystemClass.GlobalConnection.GetDataSet(TrnType == 'S' ?
                 "uspGetCheckListReceiptDetail" : "uspGetCheckListPaymentDetail", ParameterName, Parametervalue);
             return dt;
         }
         //----------------Check List Series wise Total----------
         public DataSet blGetCheckListSeriesWiseTotal(DateTime FromDate, DateTime ToDate, string FromTime, string ToTime, Int64 SIStartNo, Int64 SIEndNo, Int64 SRStartNo, Int64 SREndNo, string SeriesFilter, char TrnType, string FilterUser)
         {
             // Series-wise totals for the same date, time and number ranges as the invoice check
             // list.
             DataSet dt = new DataSet();
             string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime", "SIStartNo","SIEndNo","SRStartNo","SREndNo", "SeriesFilter", "UserFilter" };
             object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, FilterUser };
             dt = SystemClass.GlobalConnection.GetDataSet(TrnType == 'S' ?
                 "uspGetCheckListSeriesWiseTotal" : "uspGetPurchaseCheckListSeriesWiseTotal", ParameterName, Parametervalue);
             return dt;
         }

         //----------------Check List Detail Of Cancel Invoice and Return----------
         public DataSet blGetCheckListCancelDetail(DateTime FromDate, DateTime ToDate, string FromTime, string ToTime, Int64 SIStartNo, Int64 SIEndNo, Int64 SRStartNo, Int64 SREndNo, string SeriesFilter, char TrnType, string FilterUser)
         {
             // Cancelled invoices and returns for the same ranges. 'S' again picks the sales
             // procedure.
             DataSet dt = new DataSet();
             string[] ParameterName = {"FromDate", "ToDate", "FromTime", "ToTime", "SIStartNo","SIEndNo","SRStartNo","SREndNo", "SeriesFilter", "UserFilter" };
             object[] Parametervalue = {FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, FilterUser };
             dt = SystemClass.GlobalConnection.GetDataSet(TrnType == 'S' ?
                 "uspGetCheckListCancelDetail" : "uspGetPurchaseCheckListCancelDetail", ParameterName, Parametervalue);
             return dt;
         }
         //----------------vendorledger----------------
         public DataSet blGetVendorLedger(DateTime fromDate, DateTime toDate, string FilterPartyString, char ReportType,Boolean OnlyAdjustInAccount,long FKLocationID,
             long PartyID, long AccountID)
         {
             // Vendor ledger. For 'L' reports it blanks repeated invoice headers, writes a
             // per-invoice Balance, drops empty rows and writes a per-vendor DueBalance.
             DataSet dsReport = new DataSet();
             // ctr starts at 1 and counts rows, so the first row only records its invoice ids.
             long invoiceid = 0,invoicesrid = 0, ctr=1;
             string[] ParameterName = { "DateFrom", "DateUpto", "VendFilter", "RptType", "OnlyAdjustInAccount","FKLocationID","PartyID","AccountID" };
             // Only the vendor filter becomes DBNull when empty. It is sent as VendFilter.
             object[] Parametervalue = { fromDate, toDate, FilterPartyString == "" ? (object)DBNull.Value : FilterPartyString, ReportType,
                                         OnlyAdjustInAccount,FKLocationID,PartyID,AccountID};
             dsReport = SystemClass.GlobalConnection.GetDataSet("uspGetVendorLedger", ParameterName, Parametervalue);
             // OutstandingAmt is reused by both balance passes below and reset at the start of
             // each run.
             decimal OutstandingAmt = 0;
             if (ReportType == 'L')
             {
                 // The second 'L' block below reads FKPurchaseInvID and FKPurchaseInvSrID without
                 // such a check, so an 'L' result is expected to carry them.
                 if (dsReport.Tables[0].Columns.Contains("FKPurchaseInvID"))
                 {
                     foreach (DataRow dr in dsReport.Tables[0].Rows)
                     {
                         if (ctr == 1)
                         {
                             invoiceid = SwilConvert.ToInt64(dr["FKPurchaseInvID"]);
                             invoicesrid = SwilConvert.ToInt64(dr["FKPurchaseInvSrID"]);
                         }
                         else
                         {
                             // Only rows after the first that repeat the previous invoice are
                             // blanked, so each invoice's header values show once. An invoice id
                             // of 0 is never treated as a repeat.
                             if (invoiceid > 0 && invoiceid == SwilConvert.ToInt64(dr["FKPurchaseInvID"]) && invoicesrid == SwilConvert.ToInt64(dr["FKPurchaseInvSrID"]))
                             {
                                 dr["PurchaseInvNo"] = DBNull.Value;
                                 dr["VendorInvNo"] = DBNull.Value;
                                 dr["NetAmt"] = DBNull.Value;
                                 dr["DueAmt"] = DBNull.Value;
                                 dr["PaidAmt"] = DBNull.Value;
                                 dr["PurchaseInvDate"] = DBNull.Value;
                                 dr["VendorInvDate"] = DBNull.Value;
                             }
                             else
                             {
                                 // A row of another invoice becomes the new reference, so blanking
                                 // only affects consecutive rows of one invoice.
                                 invoiceid = SwilConvert.ToInt64(dr["FKPurchaseInvID"]);
                                 invoicesrid = SwilConvert.ToInt64(dr["FKPurchaseInvSrID"]);
                             }
                         }
                         // These amounts are compared after conversion to Int64. When all four are
                         // zero, the payment columns are nulled so they print blank.
                         if (SwilConvert.ToInt64(dr["PayAmt"]) == 0 && SwilConvert.ToInt64(dr["Interest"]) == 0 && SwilConvert.ToInt64(dr["Rebate"]) == 0 && SwilConvert.ToInt64(dr["PDCAmt"]) == 0)
                         {
                             dr["PayAmt"] = DBNull.Value;
                             dr["Interest"] = DBNull.Value;
                             dr["Rebate"] = DBNull.Value;
                             dr["PDCAmt"] = DBNull.Value;
                             dr["PaymentMode"] = DBNull.Value;
                         }
                         // ctr is raised on every row, so only the very first row takes the branch
                         // that just records ids.
                         ctr++;
                     }
                 }
             }

             if (ReportType == 'L')
             {
                 for (int i = 0; i < dsReport.Tables[0].Rows.Count; i++)
                 {
                     // The ids of row i open a new run. The while loop below stays on rows whose
                     // two ids both match.
                     invoiceid = SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKPurchaseInvID"]);
                     invoicesrid = SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKPurchaseInvSrID"]);
                     // The same run-walking pattern groups rows by both FKPurchaseInvID and
                     // FKPurchaseInvSrID. Balance restarts for each invoice and is DueAmt minus
                     // PayAmt summed within it. The ordering from the procedure has to keep an
                     // invoice's rows together.
                     while (SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKPurchaseInvID"]) == SwilConvert.ToInt64(invoiceid) &&
                          SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKPurchaseInvSrID"]) == SwilConvert.ToInt64(invoicesrid))
                     {

                         // Example: rows of one invoice with DueAmt 1000 and PayAmt 0, then DueAmt
                         // 0 and PayAmt 400, give Balance 1000 and then 600.
                         OutstandingAmt = OutstandingAmt + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["DueAmt"]) - SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["PayAmt"]);
                         dsReport.Tables[0].Rows[i]["Balance"] = SwilConvert.ToDecimal(OutstandingAmt);

                         if ((i + 1) != dsReport.Tables[0].Rows.Count)
                         {
                             i += 1;
                         }
                         else
                         {
                             i += 1;
                             break;
                         }
                     }
                     // Stepping back one lets the outer i++ land on the first row of the next
                     // invoice, as in the stock ledger.
                     i = i - 1;
                     OutstandingAmt = 0;

                 }

                 // Rows whose NetAmt and PayAmt were both blanked by the steps above, and which
                 // have no Remark, carry nothing to show and are dropped. This happens before
                 // DueBalance is computed, so those rows do not take part in it.
                 DataRow[] dr = dsReport.Tables[0].Select(" NetAmt is Null  And PayAmt is Null And IsNull(Remark,'')=''");
                 foreach (DataRow item in dr)
                 {
                     // Rows are removed from the table while looping over the array Select
                     // returned, not over the Rows collection, so the removal does not disturb the
                     // loop.
                     dsReport.Tables[0].Rows.Remove(item);
                 }

                 // This outer loop has no increment of its own. The inner for loop advances i
                 // through all rows of one FKVendorID, so rows of one vendor must be contiguous.
                 // Each vendor gets its own DueBalance that starts from zero.
                 for (int i = 0; i < dsReport.Tables[0].Rows.Count; )
                 {
                     // DueBalance starts from zero for each vendor.
                     OutstandingAmt = 0;
                     Int64 VendorID;
                     // The inner loop's own condition stops at the end of the table or at the
                     // first row of another vendor.
                     for (VendorID = SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKVendorID"]);
                          i < dsReport.Tables[0].Rows.Count && SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKVendorID"]) == SwilConvert.ToInt64(VendorID);
                         i++)
                     {
                         // Example: a vendor's rows with DueAmt 1000 and PayAmt 0, then DueAmt 500
                         // and PayAmt 300, give DueBalance 1000 and then 1200.
                         OutstandingAmt = OutstandingAmt + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["DueAmt"]) - SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["PayAmt"]);
                         dsReport.Tables[0].Rows[i]["DueBalance"] = OutstandingAmt;
                     }

                 }
             }
             // Non-'L' reports skip every step above and are returned as fetched.
             return dsReport;
         }

         //----------------Customerledger----------------
         public DataSet blGetCustomerLedger(DateTime fromDate, DateTime toDate, string FilterPartyString, char ReportType,Boolean OnlyAdjustInAccount,
             long FKLocationID,long PartyID, long AccountID)
         {
             // Mirrors the vendor ledger with sales column names: FKSalesInvID, ReceivedAmt,
             // RcptAmt and FKCustomerID.
             DataSet dsReport = new DataSet();
             long invoiceid = 0, invoicesrid = 0, ctr = 1;
             string[] ParameterName = { "DateFrom", "DateUpto", "CustFilter", "RptType", "OnlyAdjustInAccount","FKLocationID","PartyID","AccountID" };
             // The customer filter is sent as CustFilter, DBNull when empty.
             object[] Parametervalue = { fromDate, toDate, FilterPartyString == "" ? (object)DBNull.Value : FilterPartyString, ReportType ,
                                         OnlyAdjustInAccount,FKLocationID,PartyID,AccountID};
             dsReport = SystemClass.GlobalConnection.GetDataSet("uspGetCustomerLedger", ParameterName, Parametervalue);
             decimal OutstandingAmt = 0;
             if (ReportType == 'L')
             {
                 // As in the vendor ledger, the later balance pass reads the invoice id columns
                 // without this check.
                 if (dsReport.Tables[0].Columns.Contains("FKSalesInvID"))
                 {
                     foreach (DataRow dr in dsReport.Tables[0].Rows)
                     {
                         if (ctr == 1)
                         {
                             invoiceid = SwilConvert.ToInt64(dr["FKSalesInvID"]);
                             invoicesrid = SwilConvert.ToInt64(dr["FKSalesInvSrID"]);
                         }
                         else
                         {
                             // Repeated lines of one sales invoice keep only the first row's
                             // header values. An invoice id of 0 is never blanked.
                             if (invoiceid > 0 && invoiceid == SwilConvert.ToInt64(dr["FKSalesInvID"]) && invoicesrid == SwilConvert.ToInt64(dr["FKSalesInvSrID"]))
                             {
                                 dr["SalesInvNo"] = DBNull.Value;
                                 dr["NetAmt"] = DBNull.Value;
                                 dr["DueAmt"] = DBNull.Value;
                                 dr["ReceivedAmt"] = DBNull.Value;
                                 dr["SalesInvDate"] = DBNull.Value;
                                 dr["PDCAmt"] = DBNull.Value;
                             }
                             else
                             {
                                 invoiceid = SwilConvert.ToInt64(dr["FKSalesInvID"]);
                                 invoicesrid = SwilConvert.ToInt64(dr["FKSalesInvSrID"]);
                             }
                         }
                         // The amounts are compared after conversion to Int64. When RcptAmt,
                         // Interest, Rebate and PDCAmt are all zero, the receipt columns and
                         // PaymentMode are nulled.
                         if (SwilConvert.ToInt64(dr["RcptAmt"]) == 0 && SwilConvert.ToInt64(dr["Interest"]) == 0 && SwilConvert.ToInt64(dr["Rebate"]) == 0 && SwilConvert.ToInt64(dr["PDCAmt"]) == 0)
                         {
                             dr["RcptAmt"] = DBNull.Value;
                             dr["Interest"] = DBNull.Value;
                             dr["Rebate"] = DBNull.Value;
                             dr["PDCAmt"] = DBNull.Value;
                             dr["PaymentMode"] = DBNull.Value;
                         }
                         ctr++;
                     }
                 }
             }

             if (ReportType == 'L')
             {
                 for (int i = 0; i < dsReport.Tables[0].Rows.Count; i++)
                 {
                     invoiceid = SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKSalesInvID"]);
                     invoicesrid = SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKSalesInvSrID"]);
                     // Same run-walking as the vendor ledger, grouped by FKSalesInvID and
                     // FKSalesInvSrID, with RcptAmt in place of PayAmt.
                     while (SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKSalesInvID"]) == SwilConvert.ToInt64(invoiceid) &&
                          SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKSalesInvSrID"]) == SwilConvert.ToInt64(invoicesrid))
                     {

                         // Example: DueAmt 800 and RcptAmt 0, then DueAmt 0 and RcptAmt 300, give
                         // Balance 800 and then 500.
                         OutstandingAmt = OutstandingAmt + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["DueAmt"]) - SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["RcptAmt"]);
                         dsReport.Tables[0].Rows[i]["Balance"] = SwilConvert.ToDecimal(OutstandingAmt);

                         if ((i + 1) != dsReport.Tables[0].Rows.Count)
                         {
                             i += 1;
                         }
                         else
                         {
                             i += 1;
                             break;
                         }
                     }
                     i = i - 1;
                     OutstandingAmt = 0;

                 }

                 // This drops rows emptied of both invoice and receipt data that have no Remark,
                 // before the per-customer DueBalance pass.
                 DataRow[] dr = dsReport.Tables[0].Select(" NetAmt is Null  And RcptAmt is Null  And IsNull(Remark,'')=''");
                 foreach (DataRow item in dr)
                 {
                     dsReport.Tables[0].Rows.Remove(item);
                 }
                 // There is no increment here. The inner loop consumes each contiguous run of one
                 // FKCustomerID, and DueBalance restarts at zero for each customer.
                 for (int i = 0; i < dsReport.Tables[0].Rows.Count; )
                 {
                     OutstandingAmt = 0;
                     Int64 CustomerID;
                     for (CustomerID = SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKCustomerID"]);
                          i < dsReport.Tables[0].Rows.Count && SwilConvert.ToInt64(dsReport.Tables[0].Rows[i]["FKCustomerID"]) == SwilConvert.ToInt64(CustomerID);
                         i++)
                     {
                         // Example: DueAmt 800 and RcptAmt 300 on one row, then DueAmt 200 and
                         // RcptAmt 0, give DueBalance 500 and then 700.
                         OutstandingAmt = OutstandingAmt + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["DueAmt"]) - SwilConvert.ToDecimal(dsReport.Tables[0].Rows[i]["RcptAmt"]);
                         dsReport.Tables[0].Rows[i]["DueBalance"] = OutstandingAmt;
                     }

                 }
             }
             // Non-'L' reports are returned as fetched.
             return dsReport;
         }



         //-------------Get No of Transcation userwise ----------
         public DataSet blGetNoOfTranUserWise(string FilterUser,DateTime fromDate, DateTime toDate)
         { DataSet dsuser = new DataSet();
             // Counts transactions per user for the date range. The user filter is passed as
             // given.
             string[] ParameterName = {"FilterUser","FromDate","ToDate" };
             object[] Parametervalue = { FilterUser,fromDate,toDate };
             dsuser = SystemClass.GlobalConnection.GetDataSet("uspGetNoOfTranUserWise", ParameterName, Parametervalue);
             return dsuser;
         }
         //------------ Sales/Purc Detail user wse  Report--------------

         public DataSet blGetNoOfTranUserWiseDetail(string FilterUser, DateTime fromDate, DateTime toDate, object IsCreatedRecord, string StrTranName, long userID)
         {
             DataSet dsuserwise = new DataSet();
             // IsCreatedRecord is an object, so the caller decides what is sent. StrTranName and
             // userID narrow the detail.
             string[] ParameterName = { "FilterUser", "FromDate", "ToDate", "IsCreatedRecord", "StrTranName","userID" };
             object[] Parametervalue = { FilterUser, fromDate, toDate, IsCreatedRecord, StrTranName, userID };
             dsuserwise = SystemClass.GlobalConnection.GetDataSet("uspGetTranDtlUserWise", ParameterName, Parametervalue);
             return dsuserwise;
         }
         //----------------- load voucher

         public void blCreateLoadVoucher(DataSet dsDetail,string LRNo, long FKCarrierID)
         {
             try
             {
                 // The LR number and carrier id go as scalar parameters. The rows themselves
                 // travel in dsDetail.
                 string[] ParameterName = { "LRNo", "FKCarrierID" };
                 object[] Parametervalue = { LRNo, FKCarrierID };

                 // SetAddDataXML sends the whole dsDetail along with the two parameters. The
                 // method returns nothing, so a failure shows only through the error handler
                 // below.
                 SystemClass.GlobalConnection.SetAddDataXML("uspCreateLoadVoucher", dsDetail, ParameterName, Parametervalue);

             }
             catch (Exception ex)
             {
                 // Errors are reported through GlobalError and are not rethrown to the caller.
                 SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blCreateLoadVoucher");
             }
         }
         /// <summary>
         /// Straight pass-through to uspSalesReports with every value from the caller. Unlike
         /// blPreodicPurchase and blMSRWsMonthWsProductSale, no filter is converted and no value is
         /// fixed.
         /// </summary>
         public DataSet blSalesReports(DateTime FrmDate, DateTime ToDate, string TranAlias, string strFilterProduct,
                                                                string strFilterLocation, string strFilterParty, string strFilterSalesPerson, bool IsDeductRtn,
                                                                bool IncPendingChallan, string SeriesFilter, char ReportType,
                                                                bool PrevYearComp, bool OnlyPending, string ChlnTranAlias,string ColumnString,string OrderByString,int Noofrecord)
         {
             string[] ParameterName = { "FromDate", "ToDate", "TranAlias", "ProductFilter", "LocationFilter", "PartyFilter", 
                                                        "SalesPersonFilter", "SeriesFilter", "DeductRtn", "IncPendingChallan",
                                                        "RptType", "IsPrevYearComp", "OnlyPending", "ChlnTranAlias","ColumnString","OrderByString","Noofrecord" };
             object[] Parametervalue = { FrmDate, ToDate, TranAlias, strFilterProduct, strFilterLocation, strFilterParty, 
                                                     strFilterSalesPerson, SeriesFilter, IsDeductRtn, IncPendingChallan,
                                                     ReportType, PrevYearComp, OnlyPending, ChlnTranAlias,ColumnString,OrderByString,Noofrecord};

             // The DataSet from the procedure is returned directly.
             return SystemClass.GlobalConnection.GetDataSet("uspSalesReports", ParameterName, Parametervalue);
             
         }

         /// <summary>
         /// Bill-wise sales. The party, sales person and series filters become DBNull when empty,
         /// while Tran and RptType go as given.
         /// </summary>
         public DataSet blBillWiseSales(DateTime fromDate, DateTime toDate, char RptType, string Tran, string PartyFilter, bool DeductRtn, string SalesPersonFilter,string SeriesFilter)
         {
             DataSet dt = new DataSet();
             string[] ParameterName = {"FromDate", "ToDate", "RptType", "Tran", "PartyFilter", "DeductRtn", "SalesPersonFilter", "SeriesFilter" };
             object[] Parametervalue = {fromDate, toDate, RptType, Tran, PartyFilter == "" ? (object)DBNull.Value : PartyFilter, 
                                                       DeductRtn, SalesPersonFilter == "" ? (object)DBNull.Value : SalesPersonFilter,
                                                         SeriesFilter == "" ? (object)DBNull.Value : SeriesFilter};
             dt = SystemClass.GlobalConnection.GetDataSet("uspCustomerWiseTrnSalesReport", ParameterName, Parametervalue);
             return dt;
         }

         /// <summary>
         /// Purchase counterpart, without a sales person filter.
         /// </summary>
         public DataSet blBillWisePurchase(DateTime fromDate, DateTime toDate, char RptType, string Tran, string PartyFilter, bool DeductRtn,string SeriesFilter)
         {
             DataSet dt = new DataSet();
             string[] ParameterName = { "FromDate", "ToDate", "RptType", "Tran", "PartyFilter", "DeductRtn","SeriesFilter"};
             object[] Parametervalue = {fromDate, toDate, RptType, Tran, PartyFilter == "" ? (object)DBNull.Value : PartyFilter, DeductRtn,
                                                          SeriesFilter == "" ? (object)DBNull.Value : SeriesFilter};
             dt = SystemClass.GlobalConnection.GetDataSet("uspvendorWiseTrnPurchaseReport", ParameterName, Parametervalue);
             return dt;
         }

         /// <summary>
         /// Overload that adds OrderBy, sent as OrderByCol.
         /// </summary>
         public DataSet blBillWiseSales(DateTime fromDate, DateTime toDate, char RptType, string Tran, string PartyFilter, bool DeductRtn, string SalesPersonFilter, string SeriesFilter,
                                                            string OrderBy)
         {
             
             DataSet dt = new DataSet();
             string[] ParameterName = { "FromDate", "ToDate", "RptType", "Tran", "PartyFilter", "DeductRtn", "SalesPersonFilter", "SeriesFilter","OrderByCol"};
             object[] Parametervalue = {fromDate, toDate, RptType, Tran, PartyFilter == "" ? (object)DBNull.Value : PartyFilter, 
                                                       DeductRtn, SalesPersonFilter == "" ? (object)DBNull.Value : SalesPersonFilter,
                                                         SeriesFilter == "" ? (object)DBNull.Value : SeriesFilter,OrderBy };
             dt = SystemClass.GlobalConnection.GetDataSet("uspCustomerWiseTrnSalesReport", ParameterName, Parametervalue);
             return dt;
         }
         /// <summary>
         /// Purchase overload with ordering. Here SalesPersonFilter is sent as given, while
         /// PartyFilter and SeriesFilter still become DBNull when empty.
         /// </summary>
         public DataSet blBillWisePurchase(DateTime fromDate, DateTime toDate, char RptType, string Tran, string PartyFilter, bool DeductRtn,
                                                                string SalesPersonFilter, string SeriesFilter, string OrderBy)
         {
             DataSet dt = new DataSet();
             string[] ParameterName = { "FromDate", "ToDate", "RptType", "Tran", "PartyFilter", "DeductRtn", "SalesPersonFilter", "SeriesFilter","OrderByCol" };
             object[] Parametervalue = {fromDate, toDate, RptType, Tran, PartyFilter == "" ? (object)DBNull.Value : PartyFilter, DeductRtn,SalesPersonFilter, 
                                                          SeriesFilter == "" ? (object)DBNull.Value : SeriesFilter,OrderBy};

             dt = SystemClass.GlobalConnection.GetDataSet("uspvendorWiseTrnPurchaseReport", ParameterName, Parametervalue);
             return dt;
         }
        //-----------------Stock Aging
         public DataSet blStockAging(string AgingPeriod, char ReportType, string ProductFilter, string LocationFilter, string OrderString,object AsOnDate)
         {
             // This strips the trailing comma from a list such as "30,60,90,".
             SystemClass.General.RemoveLastComma(ref AgingPeriod); //for naming like 30 Days,
             // AgingPeriod is passed by ref to RemoveLastComma, so the local copy changes before
             // it goes into the value array. The caller's string is not affected.
             string[] ParameterName = { "AgeingPeriod", "RptType", "ProductFilter", "LocationFilter", "OrderString","AsOnDate" };
             object[] Parametervalue = { AgingPeriod, ReportType, ProductFilter, LocationFilter, OrderString,AsOnDate };
             // AsOnDate is an object and is sent as given.
             return SystemClass.GlobalConnection.GetDataSet("uspStockAgeingRpt", ParameterName, Parametervalue);
         }

         // Product Query Report
         public DataSet blProdQry(Int64 ProdID, DateTime frmDt, DateTime ToDt, string StrFilterLocation,Int64 FKLocationID)
         {
             DataSet dt = new DataSet();
             // Both the location filter string and FKLocationID are sent.
             string[] ParameterName = { "ProdID","frmDt", "ToDt", "StrFilterLocation","FKLocationID" };
             object[] Parametervalue = { ProdID,frmDt, ToDt, StrFilterLocation ,FKLocationID};
             dt = SystemClass.GlobalConnection.GetDataSet("uspProdQryDtlGet", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blProdQryInStock(Int64 ProdID,string LotStr, DateTime FrmDt, DateTime ToDt, string StrFilterLocation)
         {
             DataSet dt = new DataSet();
             // The dates go under FRDate and TODate, and the location filter under
             // strLocationFilter.
             string[] ParameterName = { "ProdID","LotStr","FRDate","TODate","strLocationFilter"};
             object[] Parametervalue = { ProdID,LotStr, FrmDt, ToDt,StrFilterLocation};
             dt = SystemClass.GlobalConnection.GetDataSet("uspProdQryInStockDtlGet", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blProdQryOutStock(Int64 ProdID,string LotStr, DateTime FrmDt, DateTime ToDt, string StrFilterLocation)
         {
             DataSet dt = new DataSet();
             string[] ParameterName = { "ProdID", "LotStr", "FRDate", "TODate", "strLocationFilter" };
             object[] Parametervalue = { ProdID, LotStr, FrmDt, ToDt, StrFilterLocation };
             // Same parameters as the in-stock query, for the out-stock procedure.
             dt = SystemClass.GlobalConnection.GetDataSet("uspProdQryOutStockDtlGet", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blProdQryPrint(Int64 ProdID, string LotStr, DateTime FrmDt, DateTime ToDt, string StrFilterLocation)
         {
             // Print view of the product query. The out-stock rows are appended to the in-stock
             // table, and that table is what gets returned.
             DataSet dt = new DataSet();
             DataSet dt1 = new DataSet();
             // dt1 holds the in-stock rows and becomes the result.
             dt1 = blProdQryInStock(ProdID, LotStr, FrmDt, ToDt, StrFilterLocation);
             dt = blProdQryOutStock(ProdID, LotStr, FrmDt, ToDt, StrFilterLocation);
             // The out-stock table gains two vendor invoice columns so its rows line up with the
             // in-stock layout.
             dt.Tables[0].Columns.Add("VendorInvNo", typeof(string));
             dt.Tables[0].Columns.Add("VendorInvDate", typeof(DateTime));
             // This places the two vendor invoice columns at positions 9 and 10, so the out-stock
             // table needs at least nine columns first. Its item arrays are then copied by
             // position into the in-stock table, so the two layouts must line up.
             dt.Tables[0].Columns["VendorInvNo"].SetOrdinal(9);
             dt.Tables[0].Columns["VendorInvDate"].SetOrdinal(10);
             // dr starts as an empty array, so with no out-stock rows nothing is appended.
             DataRow[] dr = new DataRow[0];
             if (dt.Tables.Count > 0)
             {
                 dr = dt.Tables[0].Select();
             }
             if (dr.Length > 0)
             {
                 for (int i = 0; i < dr.Length; i++)
                 {
                     // Each new row takes dt1's own schema and receives the out-stock values by
                     // position.
                     DataRow dr2 = dt1.Tables[0].NewRow();
                     dr2.ItemArray = dr[i].ItemArray;
                     // A position past the end makes InsertAt append, so the out-stock rows follow
                     // the in-stock rows.
                     dt1.Tables[0].Rows.InsertAt(dr2, dt1.Tables[0].Rows.Count+1);
                 }
             }

             // Only dt1's first table is extended. Any other tables from the in-stock query stay
             // as fetched.
             return dt1;
         }

         //----------------batch and color wise-------------

         public DataSet blTranQueryProdDtl(string[] paramArray, object[] valueArray)
         {
             // Caller-built arrays go straight through to uspTranQueryProdDtl.
             DataSet dt = new DataSet();
             dt = SystemClass.GlobalConnection.GetDataSet("uspTranQueryProdDtl", paramArray, valueArray);
             return dt;
         }
         public DataSet blTranQueryTrnDtl(string[] paramArray, object[] valueArray)
         {
             // Same pass-through, for transaction detail.
             DataSet dt = new DataSet();
             dt = SystemClass.GlobalConnection.GetDataSet("uspTranQueryTrnDtl", paramArray, valueArray);
             return dt;
         }



         //Product Filter on Reports (Product, Location)
         public DataSet blGetFilterProduct(string Product, string Attribute, string Brand, string Category, string Location, string Manufacturer, string Marketing,
                                                            string Size, string Description)
         {
             // Ten names. StrFilterProductLocation comes from gblstrUserLocationID, not from a
             // parameter.
             string[] ParameterName = { "Product", "Attribute", "Brand", "Category", "Location", "Manufacturer", "Marketing",
                                                        "Size", "Description","StrFilterProductLocation" };
             // The user's location list is always added to the product filter.
             object[] Parametervalue = {Product, Attribute, Brand, Category, Location, Manufacturer, Marketing, 
                                                     Size, Description ,gblstrUserLocationID};
             return SystemClass.GlobalConnection.GetDataSet("uspFilterProduct", ParameterName, Parametervalue);
         }
         //Customer Filter on Reports (Region, Area Station, Account, Locality)
         public DataSet blGetFilterCustomer(string Region, string Area, string Station, string Account, string Locality, string ReferBy, 
                                                                string ReferByRegion, string ReferByArea, string ReferByLocality)
         {
             // The customer filter also sends the user's location list, as UserLocation.
             string[] ParameterName = { "Region", "Area", "Station", "Account", "Locality", "ReferBy", 
                                                        "ReferByRegion", "ReferByArea", "ReferByLocality","UserLocation"};
             object[] Parametervalue = {Region, Area, Station, Account, Locality, ReferBy, ReferByRegion, ReferByArea, ReferByLocality,
                                        gblstrUserLocationID};
             return SystemClass.GlobalConnection.GetDataSet("uspFilterCustomer", ParameterName, Parametervalue);
         }
         public DataSet blGetFilterVendor(string Region, string Area, string Station, string Account, string Locality, string ReferBy, 
                                                                string ReferByRegion, string ReferByArea, string ReferByLocality)
         {
             // The vendor filter sends no user location.
             string[] ParameterName = { "Region", "Area", "Station", "Account", "Locality", "ReferBy", 
                                                        "ReferByRegion", "ReferByArea", "ReferByLocality"};
             object[] Parametervalue = {Region, Area, Station, Account, Locality, ReferBy, ReferByRegion, ReferByArea, ReferByLocality };
             return SystemClass.GlobalConnection.GetDataSet("uspFilterVendor", ParameterName, Parametervalue);
         }
         public DataSet blGetFilterAccount(string Region, string Area, string Station, string AccGrp, string Locality)
         {
             // Account filter with five criteria, passed as given.
             string[] ParameterName = { "Region", "Area", "Station", "AccGrp", "Locality" };
             object[] Parametervalue = { Region, Area, Station, AccGrp, Locality  };
             return SystemClass.GlobalConnection.GetDataSet("uspFilterAccount", ParameterName, Parametervalue);
         }
         public DataSet blGetAllreferByManager(char flag)
         {
             // A single character selects what the refer-by list is for.
             string[] ParameterName = { "ReferByFor" };
             object[] Parametervalue = { flag };
             return SystemClass.GlobalConnection.GetDataSet("uspGetAllreferByManager", ParameterName, Parametervalue);
         }

         public DataSet blGetCustPostAccList()
         {
             // No parameters are sent.
             return SystemClass.GlobalConnection.GetDataSet("uspGetCustomerPostAccList");
         }
         public DataSet blGetVendorPostAccList()
         {
             // No parameters are sent.
             return SystemClass.GlobalConnection.GetDataSet("uspGetVendorPostAccList");
         }
         public DataSet blGetQuery(Int64 QueryID, Int32 StepID, DateTime DateFrom, DateTime DateUpto, string ID, string ProductFilter,
                                                     string CustomerFilter, string VendorFilter, string AccountFilter, string Filter1, string Filter2, DataSet dsPrevDataset)
         {
             // Loads a stored query for QueryID and StepID, runs it on the configured connection
             // and tags every row with the step number.
             DataSet dt = new DataSet();
             Object AddData = null;
             string QueryString = "", FinalStr = "";
             // The query text comes back through the ref parameter. When no row is configured,
             // both the connection string and the query text stay empty, and an empty DataSet is
             // returned.
             string ConnectionStr = GetQueryConnection(QueryID, StepID, ref QueryString);
             if (QueryString != "")
             {
                 // Twelve names. RetailGraphUserID and FKLocationID come from global user
                 // settings.
                 string[] ParameterName = { "FromDate", "ToDate", "ID", "FilterProduct", "FilterCustomer", "FilterVendor", "FilterAccount",
                                                             "Filter1", "Filter2", "AddData" , "RetailGraphUserID","FKLocationID"};
                 // AddData is still null at this point, so slot 9 starts as whatever
                 // SwilConvert.ToString gives for null. On another connection it is replaced with
                 // XML below.
                 object[] Parametervalue = { DateFrom, DateUpto, ID, ProductFilter, CustomerFilter, VendorFilter, AccountFilter,
                                                           Filter1, Filter2, SwilConvert.ToString(AddData) , gblstrUserID ,SystemClass.General.gblIntUserDefLocationID};
                 // For another connection, the values are written into the query as Declare and
                 // Set statements, and the parameter arrays are set to null so none are passed
                 // separately.
                 if (ConnectionStr != string.Empty)
                 {
                     // A previous DataSet is only used when it has at least one table.
                     if (dsPrevDataset != null && dsPrevDataset.Tables.Count > 0)
                     {
                         AddData = dsPrevDataset.GetXml();
                         // Slot 9 is AddData. It receives the previous step's DataSet as XML, so
                         // steps can chain.
                         Parametervalue[9] = AddData.ToString();
                     }
                     // The Declare and Set block is placed in front of the stored query text.
                     FinalStr = SetQueryStatement(ParameterName, Parametervalue);
                     QueryString = FinalStr + QueryString;
                     // With both arrays null, the DBNull loop below is skipped and
                     // GetDataSetFromOtherDB gets no separate parameters.
                     ParameterName = null;
                     Parametervalue = null;
                 }
                 // The remaining null values are sent as DBNull.
                 for (int i = 0; ParameterName != null && i < ParameterName.Length; i++)
                 {
                     if (ParameterName[i] != null)
                     {
                         if (Parametervalue[i] == null)
                         {
                             Parametervalue[i] = DBNull.Value;
                         }
                     }
                 }
                 // dt is passed in and filled by the call. Its first table is then assumed to
                 // exist.
                 SystemClass.GlobalConnection.GetDataSetFromOtherDB(dt, ConnectionStr, ParameterName, Parametervalue, QueryString);
                 dt.Tables[0].Columns.Add("Step", typeof(int));
                 // Step is a constant expression, so every row carries the step number.
                 dt.Tables[0].Columns["Step"].Expression = StepID.ToString();
                 dt.Tables[0].Columns["Step"].SetOrdinal(0);
                 // Step sits at position 0, ahead of the query's own columns.
                 return dt;
             }
             return dt;
         }
         public DataSet blGetQuery(string[] paramArray, object[] valueArray, int i, Int64 QueryID, Int32 StepID, DataSet dsPrevDataset)
         {
             // Step-driven overload. The caller supplies the parameter arrays and the index i of
             // the slot that carries AddData.
             DataSet dt = new DataSet();
             Object AddData = null;
             string QueryString = "", FinalStr = "";
             string ConnectionStr = GetQueryConnection(QueryID, StepID, ref QueryString);
             // This call writes into the caller's arrays. Slot i is renamed to @AddData and, when
             // a previous DataSet exists, filled with its XML.
             paramArray[i] = "@AddData";
             // An empty connection string means the query runs with the arrays as parameters.
             // Otherwise the values are written into the query text.
             if (ConnectionStr != string.Empty)
             {
                 if (dsPrevDataset != null && dsPrevDataset.Tables.Count > 0)
                 {
                     AddData = dsPrevDataset.GetXml();
                     // Example: with i = 9, valueArray[9] receives the previous step's XML.
                     valueArray[i] = AddData.ToString();
                 }
                 FinalStr = SetQueryStatement(paramArray, valueArray);
                 QueryString = FinalStr + QueryString;
                 paramArray = null;
                 valueArray = null;
             }
             else
                 valueArray[i] = SwilConvert.ToString(AddData);

             for (int ai = 0; paramArray != null && ai < paramArray.Length; ai++)
             {
                 if (paramArray[ai] != null)
                 {
                     if (valueArray[ai] == null)
                     {
                         valueArray[ai] = DBNull.Value;
                     }
                 }
             }
             // The result of GetDataSetFromOtherDB replaces dt. The check below guards against a
             // null or table-less result before Step is added.
             dt = SystemClass.GlobalConnection.GetDataSetFromOtherDB(dt, ConnectionStr, paramArray, valueArray, QueryString);
             if (dt != null && dt.Tables.Count > 0)
             {
                 // Unlike the other overload, Step is not moved to position 0.
                 dt.Tables[0].Columns.Add("Step", typeof(int));
                 dt.Tables[0].Columns["Step"].Expression = SwilConvert.ToString(StepID);
             }
             return dt;
         }
         /// <summary>
         /// This builds Declare and Set lines for each non-null parameter name. Dates are declared
         /// as DateTime and set as Year/Month/Day without the time or leading zeros. int and Int64
         /// become Bigint, decimal becomes Decimal(18,4), and everything else becomes Varchar(Max)
         /// with single quotes doubled. A null value is declared XML=null and gets no Set line.
         /// </summary>
         public string SetQueryStatement(string[] paramArray, object[] valueArray)
         {
             // Example: names {"ID", "Filter1"} with values {Int64 5, "A'B"} give "Declare @ID
             // Bigint", "Set @ID=5", "Declare @Filter1 Varchar(Max)" and "Set @Filter1='A''B'",
             // each line ending in CR LF.
             string SqlStr = "";
             for (int i = 0; i < paramArray.Length; i++)
             {
                 if (paramArray[i] != null)
                 {
                     SqlStr += "Declare @" + paramArray[i];
                     // The name @AddData is always declared as XML, whatever its value.
                     if (paramArray[i] == "@AddData")
                         SqlStr += " XML \r\n";
                     else if (valueArray[i] == null)
                         SqlStr += " XML=null \r\n";
                     else if (valueArray[i].GetType() == typeof(System.DateTime))
                         SqlStr += " DateTime \r\n";
                     else if (valueArray[i].GetType() == typeof(int) || valueArray[i].GetType() == typeof(Int64))
                         SqlStr += " Bigint \r\n";
                     else if (valueArray[i].GetType() == typeof(decimal))
                         SqlStr += " Decimal(18,4) \r\n";
                     else
                         SqlStr += " Varchar(Max) \r\n";

                     // Each Set line follows the Declare line of the same parameter, so every
                     // variable is declared before it is assigned.
                     if (valueArray[i] != null)
                     {
                         if (valueArray[i].GetType() == typeof(System.DateTime))
                             SqlStr += "Set @" + paramArray[i] + "='" + SwilConvert.ToDateTime(valueArray[i]).Year
                                 + "/" + SwilConvert.ToDateTime(valueArray[i]).Month + "/" + SwilConvert.ToDateTime(valueArray[i]).Day + "'\r\n";

                         else if (valueArray[i].GetType() == typeof(int) || valueArray[i].GetType() == typeof(Int64) || valueArray[i].GetType() == typeof(decimal))
                             SqlStr += "Set @" + paramArray[i] + "=" + valueArray[i] + "\r\n";

                         else
                             SqlStr += "Set @" + paramArray[i] + "='" + valueArray[i].ToString().Replace("'", "''") + "'\r\n";
                     }
                 }
             }
             // An empty name array, or one holding only nulls, gives an empty string.
             return SqlStr;
         }
         public string GetQueryConnection(Int64 QueryID, Int32 StepID, ref string strQuery)
         {
             string connstr = "";
             DataTable dt = new DataTable();
             string[] paramArray = { "QueryID", "StepID" };
             object[] valueArray = { QueryID, StepID };
             // The lookup uses QueryID and StepID together.
             dt = SystemClass.GlobalConnection.GetDataTable("uspGetQueryConnection", paramArray, valueArray);
             if (dt.Rows.Count > 0)
             {
                 // The Connection value is passed through SystemClass.General.Encrypt before use.
                 // When no row is returned, an empty string comes back.
                 connstr = SystemClass.General.Encrypt(SwilConvert.ToString(dt.Rows[0]["Connection"]));
                 // strQuery is only written when a row is found. Otherwise the caller's value
                 // stays as it was.
                 strQuery = SwilConvert.ToString(dt.Rows[0]["QueryString"]);
             }
             // An empty result tells blGetQuery to pass the arrays as parameters instead of
             // building Declare lines.
             return connstr;
         }

         //Order Receive Report
         public DataSet blOrderReciveInfo(DateTime fromDate, DateTime toDate, string SalePurchase, string strFilterProduct,
                                                             string strFilterSeries, string strVendorFilter, Boolean IsEqualOrder,
                                                             Boolean IsMoreReceive, Boolean IsLessReceive, Boolean IsPendingOrder)
         {
             // Order receive report. The four flags choose which orders the procedure lists.
             DataSet dt;
             string[] ParameterName = { "fromDate", "toDate", "ProductFilter", "SeriesFilter",
                                                        "VendorFilter", "IsEqualOrder", "IsMoreReceive", "IsLessReceive", "IsPendingOrder" };
             object[] Parametervalue = { fromDate, toDate, strFilterProduct, strFilterSeries, strVendorFilter,
                                                        IsEqualOrder, IsMoreReceive, IsLessReceive, IsPendingOrder};
             // Any SalePurchase other than "P" is treated as sales.
             if (SalePurchase == "P")
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspOrdReciveInfo", ParameterName, Parametervalue);
             }
             else
             {
                 dt = SystemClass.GlobalConnection.GetDataSet("uspSalesOrdReciveInfo", ParameterName, Parametervalue);
             }
             return dt;
         }

         //Clear Order
         public Boolean blClearOrder(DataSet dsReport, string SalePurchase, Char ClearFlag)
         {
             // The one scalar parameter, ClearFlag, travels with the DataSet through
             // SetAddDataXML.
             string[] ParameterName = { "ClearFlag" };
             object[] Paramtervalue = { ClearFlag };
             // "P" clears purchase orders, and any other SalePurchase value clears sales orders.
             if (SalePurchase == "P")
             {
                 SystemClass.GlobalConnection.SetAddDataXML("uspPurOrdClear", dsReport, ParameterName, Paramtervalue);
             }
             else
             {
                 SystemClass.GlobalConnection.SetAddDataXML("uspSalesOrdClear", dsReport, ParameterName, Paramtervalue);
             }
             // This always returns true.
             return true;
         }

         //Price List
         public DataSet blPriceListReport(char PriceOption, Boolean IsIncludeNilStock, Boolean IsIncludeVirtualProduct, string ProductFilter, string LocationFilter,
                                                        string OrderString)
         {
             // Only an empty ProductFilter becomes DBNull. LocationFilter and OrderString go as
             // given.
             string[] ParameterName = { "PriceOption", "IsIncludeNilStock", "IsIncludeVirtualProduct", "ProductFilter","LocationFilter","OrderString" };
             object[] Parametervalue = { PriceOption, IsIncludeNilStock, IsIncludeVirtualProduct, ProductFilter == "" ? (object)DBNull.Value : ProductFilter,
                                                     LocationFilter, OrderString};
             return SystemClass.GlobalConnection.GetDataSet("uspPriceListReport", ParameterName, Parametervalue);
         }

         //Outstanding Collection Report
         public DataSet blCollectionReport(DateTime FrmDate, DateTime ToDate, char BasisOf, Int64 FKLocationID, char RptType, string FilterAccount,
                                                            string FilterReferBy, string FilterSeries, string FilterSalesPerson,string OrderBy,char TranType)
         {
             // TranType is sent as FlagSalePurchase.
             string[] ParameterName = { "FromDate", "ToDate", "BasisOf", "FKLocationID", "RptType", "FilterAccount", "FilterReferBy", 
                                         "FilterSeries", "FilterSalesPerson","OrderBy","FlagSalePurchase" };
             object[] Parametervalue = {FrmDate, ToDate, BasisOf, FKLocationID, RptType, FilterAccount, FilterReferBy,
                                                     FilterSeries, FilterSalesPerson,OrderBy,TranType};
             return SystemClass.GlobalConnection.GetDataSet("uspCollectionReport", ParameterName, Parametervalue);
         }

         //Schedule Report
         public DataSet blScheduleRpt(DateTime FromDate, DateTime ToDate, string FilterCustomer, string FilterVendor, string FilterReferBy,
                                                        string FilterAccount, string FilterAddressBook, Boolean IsSent, Boolean IsPending, Boolean IsCancel, char RptFor)
         {
             // Schedule report with three status flags and RptFor, all passed through.
             string[] ParameterName = { "FromDate", "ToDate", "FilterCustomer", "FilterVendor", "FilterReferBy", "FilterAccount", "FilterAddressBook",
                                                     "IsSent", "IsPending", "IsCancel", "RptFor" };
             object[] Parametervalue = {FromDate, ToDate, FilterCustomer, FilterVendor, FilterReferBy, FilterAccount, FilterAddressBook, 
                                                     IsSent, IsPending, IsCancel, RptFor};
             return SystemClass.GlobalConnection.GetDataSet("uspScheduleRpt", ParameterName, Parametervalue);
         }
         public DataSet blReturnStatusRpt(DateTime FromDate, DateTime ToDate, char ReportType, string ProductFilter, string PartyFilter, string ReturnType)
         {
             // ReportType is sent as StrReportType.
             string[] ParameterName = { "FromDate", "ToDate", "StrReportType", "ProductFilter", "PartyFilter", "ReturnType" };
             object[] Parametervalue = {FromDate,ToDate,ReportType,ProductFilter,PartyFilter,ReturnType};
             return SystemClass.GlobalConnection.GetDataSet("uspReturnStatusReport",ParameterName,Parametervalue);
         }
         public DataSet blReferByQryRpt(DateTime fromDate, DateTime toDate, Int64 ReferBy, string TranAlias, string SeriesFilter, char BasisOf)
         {
             // ReferBy is a single id, sent as FKReferByID.
             string[] ParameterName = { "fromdate", "Todate", "FKReferByID", "TranAlias", "SeriesFilter", "BasisOf" };
             object[] Parametervalue = { fromDate, toDate, ReferBy, TranAlias, SeriesFilter,BasisOf };
             return SystemClass.GlobalConnection.GetDataSet("uspGetReferByQry", ParameterName, Parametervalue);
         }
         public DataSet blSalePurReport(DateTime fromDate, DateTime toDate,char BasisOf, string LocationFilter,long UserID, decimal Amount, long FKLocationID)
         {
             DataSet dt = new DataSet();
             // UserID is sent as pUserID, and Amount passes through.
             string[] ParameterName = { "fromdate", "Todate","BasisOf", "LocationFilter","pUserID", "Amount","FKLocationID" };
             object[] Parametervalue = { fromDate, toDate, BasisOf, LocationFilter,UserID, Amount,FKLocationID };
             dt = SystemClass.GlobalConnection.GetDataSet("uspGetSalesPurchaseDetailRpt", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blFormStockPositionGet(DateTime FromDate, DateTime ToDate)
         {
             DataSet dt = new DataSet();
             // Only the two dates are sent.
             string[] ParameterName = { "FromDate", "ToDate" };
             object[] Parametervalue = { FromDate, ToDate };
             dt = SystemClass.GlobalConnection.GetDataSet("uspFormStockPositionGet", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blPendingInvoiceDtlGet(DateTime FromDate, DateTime ToDate, char TrnType, string Party)
         {
             DataSet dt = new DataSet();
             // UserLocation comes from SystemClass.General.gblstrUserLocationID.
             string[] ParameterName = { "FromDate", "ToDate", "TrnType", "PartyFilter","UserLocation" };
             object[] Parametervalue = { FromDate, ToDate, TrnType, Party, SystemClass.General.gblstrUserLocationID };
             dt = SystemClass.GlobalConnection.GetDataSet("uspPendingInvoiceDtlGet", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blFormRegisterReport(DateTime FromDate, DateTime ToDate, char FormType,string FormNoFilter)
         {
             DataSet dt = new DataSet();
             // FormType is a single character, and FormNoFilter passes through as given.
             string[] ParameterName = { "FromDate", "ToDate", "FormType", "FormNoFilter" };
             object[] Parametervalue = { FromDate, ToDate, FormType , FormNoFilter };
             dt = SystemClass.GlobalConnection.GetDataSet("uspFormRegisterReport", ParameterName, Parametervalue);
             return dt;
         }
         public DataSet blMktGrpOutstanding(DateTime FromDate, DateTime ToDate, Int64 FKMktGroupID, string PartyFilter)
         {
             DataSet dt = new DataSet();
             // FKMktGroupID selects one marketing group. The party filter passes through.
             string[] ParameterName = { "FromDate", "ToDate", "FKMktGroupID", "PartyFilter" };
             object[] Parametervalue = { FromDate, ToDate, FKMktGroupID, PartyFilter };
             dt = SystemClass.GlobalConnection.GetDataSet("uspMktWiseOutstanding", ParameterName, Parametervalue);
             return dt;
         }
         
         //msr report
         public DataSet blMSRWsMonthWsProductSale(DateTime fromDate, DateTime toDate, string FilterProductString, string FilterLocationString,
                                                         string FilterPartyString, bool IsDeductRtn, char ReportType, bool IncPendingChallan, string TranType, string SeriesFilter)
         {

             // Monthly sales report. It fetches rows, then adds a total, a per-month average and
             // an amount total column.
             DataSet dsReport = new DataSet();
             int MonthWeightage = 0;
             // This counts the months in the range, and the day comparison below adds one when the
             // end day reaches the start day. Example: 1st of April to 31st of March of the next
             // year gives 12 - 1 = 11, then 31 >= 1 makes it 12. From the 15th of one month to the
             // 10th of the next gives 1. Math.Abs keeps a reversed range positive.
             MonthWeightage = Math.Abs((toDate.Year - fromDate.Year) * 12 + (toDate.Month - fromDate.Month));
             if (toDate.Day >= fromDate.Day)
             {
                 MonthWeightage = MonthWeightage + 1;
             }
             // This floors the count at one, so the division in PrdtyUnit never divides by zero.
             if (MonthWeightage == 0)
             {
                 MonthWeightage = 1;
             }
             // The same seventeen names as blPreodicPurchase, sent to a different procedure.
             string[] ParameterName = { "FromDate", "ToDate", "TranAlias", "ProductFilter", "LocationFilter", "PartyFilter", "SalesPersonFilter", "SeriesFilter", "DeductRtn", 
                                         "IncPendingChallan", "RptType", "IsPrevYearComp", "OnlyPending", "ChlnTranAlias","ColumnString","OrderByString","Noofrecord"};
             // The transaction alias is fixed to SINV and the report type to 'L'. The TranType and
             // ReportType arguments are not sent.
             object[] Parametervalue = { fromDate, toDate, "SINV", 
                                                                    FilterProductString == "" ? (object)DBNull.Value : FilterProductString,
                                                                    FilterLocationString == "" ? (object)DBNull.Value : FilterLocationString,
                                                                    FilterPartyString == "" ? (object)DBNull.Value : FilterPartyString ,
                                                                    null,                                                                                
                                                                    SeriesFilter,
                                                                    IsDeductRtn,
                                                                    IncPendingChallan,
                                                                    'L', 
                                                                    false, 
                                                                    false, 
                                                                    "",
                                                                    "ReferBy(Locality),EntryDate,EntryDateMonthID,EntryDateYearID," ,
                                                                     "EntryDate",
                                                                     0
                                                                    };
             // The table must carry month columns Apr through Mar and AprAmt through MarAmt,
             // because the expressions below name them.
             dsReport = SystemClass.GlobalConnection.GetDataSet("uspMSRWsMonthWsProductSale", ParameterName, Parametervalue);
             dsReport.Tables[0].Columns.Add("TotalUnit", typeof(decimal));//Sum(Apr, May, Jun, Jul, Aug, Sep, Oct, Nov, Dec, Jan, Feb, Mar)
             // Example: Apr 10, May 20 and 0 in the other ten months give a TotalUnit of 30.
             dsReport.Tables[0].Columns["TotalUnit"].Expression = "Apr+May+Jun+Jul+Aug+Sep+Oct+Nov+Dec+Jan+Feb+Mar";
             dsReport.Tables[0].Columns.Add("PrdtyUnit", typeof(decimal));
             // Average units per month. Example: TotalUnit 240 over 12 months gives 20.
             dsReport.Tables[0].Columns["PrdtyUnit"].Expression = "TotalUnit / " + MonthWeightage;
             dsReport.Tables[0].Columns.Add("PrdtyRs", typeof(decimal));
             // PrdtyRs is the sum of the twelve month amounts, not a monthly average like
             // PrdtyUnit.
             dsReport.Tables[0].Columns["PrdtyRs"].Expression = "AprAmt+MayAmt+JunAmt+JulAmt+AugAmt+SepAmt+OctAmt+NovAmt+DecAmt+JanAmt+FebAmt+MarAmt";
             // GrowthRs gets no expression here, so its values stay empty unless set afterwards.
             dsReport.Tables[0].Columns.Add("GrowthRs", typeof(decimal));
             // Only the first table is extended with the four added columns.
             return dsReport;

         }
     }
}
