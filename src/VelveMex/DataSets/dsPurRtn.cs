/*
 * Binds the Detail table of dsPurRtn to its columns: InitVars looks up each column name in the
 * table's own Columns collection and stores the DataColumn it finds in the matching private field.
 * Those fields are the state the table shares with the rest of its code, and they hold whatever
 * InitVars last assigned. InitVars must run once the Columns collection already contains the named
 * columns. Otherwise the lookups find nothing and the fields are left empty.
 */
namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsPurRtn : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow> {

            /// <summary>
            /// The debugger attribute makes the debugger step over this method by default. The
            /// generator attribute marks the method as produced by the typed DataSet generator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Each assignment reads only base.Columns and does not depend on the others, so
                // their order does not matter. If a name is not in the collection, the string
                // indexer returns null instead of throwing. For example, columnID becomes null
                // when no column is called ID.
                this.columnID = base.Columns["ID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnReturnTypeID = base.Columns["ReturnTypeID"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnFKInvoiceID = base.Columns["FKInvoiceID"];
                this.columnFKInvoiceSrID = base.Columns["FKInvoiceSrID"];
                this.columnInvoiceSrNo = base.Columns["InvoiceSrNo"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnFKProdID = base.Columns["FKProdID"];
                this.columnNameToDisplay = base.Columns["NameToDisplay"];
                this.columnNameToPrint = base.Columns["NameToPrint"];
                this.columnAlias = base.Columns["Alias"];
                this.columnIsVirtual = base.Columns["IsVirtual"];
                this.columnFKProdCatgID = base.Columns["FKProdCatgID"];
                this.columnFKMktGroupID = base.Columns["FKMktGroupID"];
                this.columnCategory = base.Columns["Category"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnMfgGroupName = base.Columns["MfgGroupName"];
                this.columnGroupAlias = base.Columns["GroupAlias"];
                this.columnMfgGroupAlias = base.Columns["MfgGroupAlias"];
                this.columnBatch = base.Columns["Batch"];
                this.columnColor = base.Columns["Color"];
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                // pFKLocationID is a different column name from FKLocationID. It is fetched under
                // its own exact string into its own field, so editing one of these lines does not
                // affect the other.
                this.columnpFKLocationID = base.Columns["pFKLocationID"];
                this.columnMRP = base.Columns["MRP"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnCurrQty = base.Columns["CurrQty"];
                // CurrQty, Qty and QtyUnit are three separate lookups. When a column is renamed in
                // the schema, only its own string here has to change to keep its field bound.
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnTotalAftDisc = base.Columns["TotalAftDisc"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnSchemeDiscType = base.Columns["SchemeDiscType"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnTaxableAmt = base.Columns["TaxableAmt"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnFKLinkedProdID = base.Columns["FKLinkedProdID"];
                this.columnMinStock = base.Columns["MinStock"];
                this.columnMaxStock = base.Columns["MaxStock"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                // This run of p-prefixed names, pFKLotID through pReturnTypeID, pairs with
                // unprefixed columns bound above, such as FKLotID and Qty. Each name is fetched by
                // its own string, so a misspelling in one half of a pair leaves only that field
                // null and raises no error.
                this.columnpFKLotID = base.Columns["pFKLotID"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnpReturnTypeID = base.Columns["pReturnTypeID"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnFKReplID = base.Columns["FKReplID"];
                this.columnFKReplSrID = base.Columns["FKReplSrID"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnDueQty = base.Columns["DueQty"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnChargedRate = base.Columns["ChargedRate"];
                this.columnCode = base.Columns["Code"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnTranName = base.Columns["TranName"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnUniqueID = base.Columns["UniqueID"];
                // SaleRate, CostRate and the rate columns around them are bound separately from
                // the Prod-prefixed rate columns that follow, such as ProdSaleRate. Adding a new
                // rate to one set needs its own line and field, and the other set is unaffected.
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnCostRate = base.Columns["CostRate"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnProdDistributionRate = base.Columns["ProdDistributionRate"];
                this.columnProdTradeRate = base.Columns["ProdTradeRate"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnRefInvoiceNo = base.Columns["RefInvoiceNo"];
                this.columnOrderedQty = base.Columns["OrderedQty"];
                this.columnTradeDiscAmt = base.Columns["TradeDiscAmt"];
                this.columnIsFreeProduct = base.Columns["IsFreeProduct"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                // TotQty and TotalQty are different column names and end up in different fields,
                // as are TotQtyUnit2 and TotalQtyUnit2 further down. Swapping them during an edit
                // would bind the wrong DataColumn without any error.
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnSchemeDiscAmt = base.Columns["SchemeDiscAmt"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnFKChallanID = base.Columns["FKChallanID"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnSchemeAmt = base.Columns["SchemeAmt"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
                // After this last lookup, every field set in this method refers to whatever the
                // Columns collection held under that name when the call ran. A column added to the
                // collection afterwards is not picked up until InitVars runs again.
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
            }
        }
    }
}
#pragma warning restore 1591
