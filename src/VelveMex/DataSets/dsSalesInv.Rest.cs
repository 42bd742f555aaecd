// The rest of the typed data set dsSalesInv: the members its generated pieces (dsSalesInv.*.cs) use and none of them
// declares (the data set itself, its rows, row events and delegates, and the missing table members).
namespace VelveMex.DataSets {
    
    
    public partial class dsSalesInv {
        
        public partial class DetailDataTable {
            /// <summary>
            /// Private DataColumn references for the Detail table of dsSalesInv, one field per
            /// column. Names ending in ToPrint, such as columnBatchToPrint, are separate fields
            /// from columnBatch and columnColor. Likewise, the lower-case p fields such as
            /// columnpQty are separate from columnQty, so each one has to be edited on its own.
            /// </summary>
            private global::System.Data.DataColumn columnAdSCRate;
            
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnBatchToPrint;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnCategoryGroup;
            
            private global::System.Data.DataColumn columnCauseOfVirtual;
            
            private global::System.Data.DataColumn columnChallanNo;
            
            private global::System.Data.DataColumn columnChallanSrNo;
            
            private global::System.Data.DataColumn columnCharged;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnColorToPrint;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnCostValue;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnDueQty;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnFKChallanID;
            
            private global::System.Data.DataColumn columnFKChallanSrID;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnFKSalesOrdID;
            
            private global::System.Data.DataColumn columnFKSalesOrdSrID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnFinalAmt;
            
            private global::System.Data.DataColumn columnFree;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnGroupAlias;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnICAmt;
            
            private global::System.Data.DataColumn columnICRate;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnIsAlreadyPurchased;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsFreeProduct;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsOrderBook;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnMRPAmount;
            
            private global::System.Data.DataColumn columnMRPToPrint;
            
            private global::System.Data.DataColumn columnMarginPer;
            
            private global::System.Data.DataColumn columnMarginRs;
            
            private global::System.Data.DataColumn columnMaxStock;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnNetSalesRate;
            
            private global::System.Data.DataColumn columnOrderBookQty;
            
            private global::System.Data.DataColumn columnOrderSrNo;
            
            private global::System.Data.DataColumn columnOrderedQty;
            
            private global::System.Data.DataColumn columnPKProdUniqueID;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnPrevQty;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnProdCostRate;
            
            private global::System.Data.DataColumn columnProdDistributionRate;
            
            private global::System.Data.DataColumn columnProdMRP;
            
            private global::System.Data.DataColumn columnProdMRPSaleRateUnit;
            
            private global::System.Data.DataColumn columnProdPurchaseRate;
            
            private global::System.Data.DataColumn columnProdSaleRate;
            
            private global::System.Data.DataColumn columnProdStrength;
            
            private global::System.Data.DataColumn columnProdSuggestedRate;
            
            private global::System.Data.DataColumn columnProdTradeRate;
            
            private global::System.Data.DataColumn columnPurchaseRate;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyInNos;
            
            private global::System.Data.DataColumn columnQtyUnit;
            
            private global::System.Data.DataColumn columnQtyUnitDesc;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnRateUnit;
            
            private global::System.Data.DataColumn columnRateUnitDesc;
            
            private global::System.Data.DataColumn columnRefChallanNo;
            
            private global::System.Data.DataColumn columnRefOrderNo;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnReturnQty;
            
            private global::System.Data.DataColumn columnSCRate;
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnScheme;
            
            private global::System.Data.DataColumn columnSchemeAmt;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSchemeDiscAmt;
            
            private global::System.Data.DataColumn columnSchemeDiscType;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnStockDate;
            
            private global::System.Data.DataColumn columnSuggestedRate;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnTaxCalcMethod;
            
            private global::System.Data.DataColumn columnTaxCalcMethodDesc;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnTaxableAmt;
            
            private global::System.Data.DataColumn columnTotFreeQty;
            
            private global::System.Data.DataColumn columnTotFreeQtyUnit2;
            
            private global::System.Data.DataColumn columnTotQty;
            
            private global::System.Data.DataColumn columnTotQtyUnit2;
            
            private global::System.Data.DataColumn columnTotalAftDisc;
            
            private global::System.Data.DataColumn columnTotalQty;
            
            private global::System.Data.DataColumn columnTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnTradeDiscAmt;
            
            private global::System.Data.DataColumn columnTradeRate;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnUniqueIDRemarks;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnValID;
            
            private global::System.Data.DataColumn columnpFKLotID;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            /// <summary>
            /// Raised after the untyped RowChanging handlers have run, with the row cast to
            /// DetailRow. An exception thrown by a handler propagates out of the call that made the
            /// change, so the change does not complete normally.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowChanging;
            
            /// <summary>
            /// Raised once a change has been applied. Action tells whether the row was added,
            /// changed, committed or rolled back.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowChanged;
            
            /// <summary>
            /// Raised before a row is deleted with Delete or removed with RemoveDetailRow, while
            /// its current values can still be read.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowDeleting;
            
            /// <summary>
            /// Raised after a deletion. For a row deleted with Delete, only the Original version is
            /// readable until AcceptChanges.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowDeleted;
            
            /// <summary>
            /// Builds the empty Detail table of dsSalesInv: it sets the name and runs InitClass
            /// between BeginInit and EndInit, so the schema is completed at EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable() {
                // Must match the "Detail" key that dsSalesInv.InitVars looks up. With any other
                // name, that lookup returns null and the Detail property is null after a Clone.
                this.TableName = "Detail";
                // Holds back the completion of the constraints and expression columns that
                // InitClass declares until EndInit.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Includes rows marked deleted until AcceptChanges removes them. For example, 5 rows
            /// with 2 deleted still give a Count of 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to DetailRow. Out-of-range indexes throw
            /// IndexOutOfRangeException from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Every row made through NewRow is built here, which is why the casts in NewDetailRow,
            /// the indexer and the event overrides hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            /// <summary>
            /// Lets the base class create DetailRow arrays, so the result of Select can be cast to
            /// DetailRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            /// <summary>
            /// Creates a DetailRow with the table's columns and default values, but does not add
            /// it. The row stays detached, is not counted by Count and raises no row events until
            /// it is passed to AddDetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow NewDetailRow() {
                // NewRow builds the row through NewRowFromBuilder, which makes the cast to
                // DetailRow safe to rely on here.
                return ((DetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Expects a detached row from NewDetailRow. Rows.Add throws ArgumentNullException for
            /// null and ArgumentException for a row already in a table, and it checks constraints
            /// because dsSalesInv turns EnforceConstraints on. It raises DetailRowChanging and
            /// DetailRowChanged with Action Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Takes the row out at once instead of marking it deleted, so nothing is left for a
            /// later update to delete. It raises DetailRowDeleting and DetailRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Calls the base first, so untyped RowChanged handlers run before DetailRowChanged. No
            /// event object is created when nobody has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowChanging handlers run first, and then DetailRowChanging receives the row
            /// cast to DetailRow along with the same Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes RowDeleted on to DetailRowDeleted after the base handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailRowDeleted != null)) {
                    this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes RowDeleting on to DetailRowDeleting before the row's state changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class SalesRtn_DtlDataTable {
            /// <summary>
            /// Private column references for the SalesRtn_Dtl table. columnFKReplID1 and
            /// columnFKReplSrID1 are separate fields next to columnFKReplID and columnFKReplSrID,
            /// as are the lower-case p fields next to the names they echo.
            /// </summary>
            private global::System.Data.DataColumn columnAdSCRate;
            
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnBatchToPrint;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnCategoryGroup;
            
            private global::System.Data.DataColumn columnCauseOfVirtual;
            
            private global::System.Data.DataColumn columnCharged;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnColorToPrint;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnFKReplID;
            
            private global::System.Data.DataColumn columnFKReplID1;
            
            private global::System.Data.DataColumn columnFKReplSrID;
            
            private global::System.Data.DataColumn columnFKReplSrID1;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnFinalAmt;
            
            private global::System.Data.DataColumn columnFree;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnGroupAlias;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnICAmt;
            
            private global::System.Data.DataColumn columnICRate;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnInvoiceID;
            
            private global::System.Data.DataColumn columnInvoiceSrID;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsFreeProduct;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnMaxStock;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnOrderedQty;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyInNos;
            
            private global::System.Data.DataColumn columnQtyUnit;
            
            private global::System.Data.DataColumn columnQtyUnitDesc;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnRateUnit;
            
            private global::System.Data.DataColumn columnRateUnitDesc;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnReturnNo;
            
            private global::System.Data.DataColumn columnReturnType;
            
            private global::System.Data.DataColumn columnReturnTypeID;
            
            private global::System.Data.DataColumn columnSCRate;
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnScheme;
            
            private global::System.Data.DataColumn columnSchemeAmt;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSchemeDiscAmt;
            
            private global::System.Data.DataColumn columnSchemeDiscType;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnTaxCalcMethod;
            
            private global::System.Data.DataColumn columnTaxCalcMethodDesc;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnTaxableAmt;
            
            private global::System.Data.DataColumn columnTotFreeQty;
            
            private global::System.Data.DataColumn columnTotFreeQtyUnit2;
            
            private global::System.Data.DataColumn columnTotQty;
            
            private global::System.Data.DataColumn columnTotQtyUnit2;
            
            private global::System.Data.DataColumn columnTotalAftDisc;
            
            private global::System.Data.DataColumn columnTotalQty;
            
            private global::System.Data.DataColumn columnTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnTradeDiscAmt;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            /// <summary>
            /// Handlers have the type SalesRtn_DtlRowChangeEventHandler, so subscribers receive the
            /// row typed as SalesRtn_DtlRow together with its DataRowAction.
            /// </summary>
            public event SalesRtn_DtlRowChangeEventHandler SalesRtn_DtlRowChanging;
            
            /// <summary>
            /// Same handler type as SalesRtn_DtlRowChanging, for notifications that come after a
            /// change.
            /// </summary>
            public event SalesRtn_DtlRowChangeEventHandler SalesRtn_DtlRowChanged;
            
            /// <summary>
            /// Same handler type, for notifications that come before a deletion.
            /// </summary>
            public event SalesRtn_DtlRowChangeEventHandler SalesRtn_DtlRowDeleting;
            
            private SalesRtn_DtlRowChangeEventHandler ko;
            
            /// <summary>
            /// Builds the empty SalesRtn_Dtl table: it sets the name and then runs InitClass
            /// between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesRtn_DtlDataTable() {
                // Must match the "SalesRtn_Dtl" key in dsSalesInv.InitVars; otherwise the
                // SalesRtn_Dtl property becomes null after a Clone.
                this.TableName = "SalesRtn_Dtl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Counts all rows in Rows, including rows marked deleted that have not yet been
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a position to SalesRtn_DtlRow. An index outside 0 to Count - 1
            /// throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesRtn_DtlRow this[int index] {
                get {
                    return ((SalesRtn_DtlRow)(this.Rows[index]));
                }
            }
        }
        
        public partial class TransactionDataTable {
            /// <summary>
            /// Column references for the Transaction table, each bound by name in InitVars below. A
            /// field name follows its column name, except that a space in the column name becomes
            /// an underscore, as with License 1.
            /// </summary>
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnAdjAmt;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnCarrier;
            
            private global::System.Data.DataColumn columnCashAmt;
            
            private global::System.Data.DataColumn columnCashDisc;
            
            private global::System.Data.DataColumn columnCashDiscAmt;
            
            private global::System.Data.DataColumn columnCashDiscType;
            
            private global::System.Data.DataColumn columnCheque;
            
            private global::System.Data.DataColumn columnChequeAmt;
            
            private global::System.Data.DataColumn columnChequeDate;
            
            private global::System.Data.DataColumn columnChequeNo;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnCredit;
            
            private global::System.Data.DataColumn columnCreditAmt;
            
            private global::System.Data.DataColumn columnCreditCard;
            
            private global::System.Data.DataColumn columnCreditCardAmt;
            
            private global::System.Data.DataColumn columnCreditCardDate;
            
            private global::System.Data.DataColumn columnCreditCardNo;
            
            private global::System.Data.DataColumn columnCreditDate;
            
            private global::System.Data.DataColumn columnCustomer;
            
            private global::System.Data.DataColumn columnCustomerAdd;
            
            private global::System.Data.DataColumn columnCustomerRegNo;
            
            private global::System.Data.DataColumn columnCustomerType;
            
            /// <summary>
            /// Bound to the column named DATE_MODIFIED, which keeps its upper-case spelling in the
            /// field name.
            /// </summary>
            private global::System.Data.DataColumn columnDATE_MODIFIED;
            
            private global::System.Data.DataColumn columnDraftMode;
            
            private global::System.Data.DataColumn columnEmployee;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnEntryNo;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnFKBankChequeID;
            
            private global::System.Data.DataColumn columnFKBankCreditCardID;
            
            private global::System.Data.DataColumn columnFKBankThroughBankID;
            
            private global::System.Data.DataColumn columnFKCarrierID;
            
            private global::System.Data.DataColumn columnFKCustomerID;
            
            private global::System.Data.DataColumn columnFKPostAccID;
            
            private global::System.Data.DataColumn columnFKRcptID;
            
            private global::System.Data.DataColumn columnFKRcptSrID;
            
            private global::System.Data.DataColumn columnFKReferByID1;
            
            private global::System.Data.DataColumn columnFKReferByID2;
            
            private global::System.Data.DataColumn columnFKReferByID3;
            
            private global::System.Data.DataColumn columnFKSalesCrNoteID;
            
            private global::System.Data.DataColumn columnFKSalesCrNoteSrID;
            
            private global::System.Data.DataColumn columnFKSalesPerID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnFKUserID;
            
            private global::System.Data.DataColumn columnFreightAmt;
            
            private global::System.Data.DataColumn columnFreightType;
            
            private global::System.Data.DataColumn columnGRDate;
            
            private global::System.Data.DataColumn columnGRNo;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnICAmt;
            
            private global::System.Data.DataColumn columnInvStatus;
            
            private global::System.Data.DataColumn columnInvoiceNo;
            
            private global::System.Data.DataColumn columnLRDate;
            
            private global::System.Data.DataColumn columnLRNo;
            
            /// <summary>
            /// Bound to the column "License 1". The space in that name is why the field uses an
            /// underscore instead; License 2 to License 5 follow the same pattern.
            /// </summary>
            private global::System.Data.DataColumn columnLicense_1;
            
            private global::System.Data.DataColumn columnLicense_2;
            
            private global::System.Data.DataColumn columnLicense_3;
            
            private global::System.Data.DataColumn columnLicense_4;
            
            private global::System.Data.DataColumn columnLicense_5;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnNetAmt;
            
            private global::System.Data.DataColumn columnNoOfCases;
            
            private global::System.Data.DataColumn columnOtherAdjAmt;
            
            /// <summary>
            /// Bound to the PKSalesInvID column, the first field that InitVars assigns.
            /// </summary>
            private global::System.Data.DataColumn columnPKSalesInvID;
            
            private global::System.Data.DataColumn columnPRINT_COUNT;
            
            private global::System.Data.DataColumn columnPermitNo;
            
            private global::System.Data.DataColumn columnPhone1;
            
            private global::System.Data.DataColumn columnPhone2;
            
            private global::System.Data.DataColumn columnPincode;
            
            private global::System.Data.DataColumn columnPincode1;
            
            private global::System.Data.DataColumn columnPoints;
            
            private global::System.Data.DataColumn columnPostInAc;
            
            private global::System.Data.DataColumn columnPrevCustID;
            
            private global::System.Data.DataColumn columnReceivedAmt;
            
            private global::System.Data.DataColumn columnRedumpPoints;
            
            private global::System.Data.DataColumn columnReferBy1;
            
            private global::System.Data.DataColumn columnReferBy2;
            
            private global::System.Data.DataColumn columnReferBy3;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnRoundOfDiff;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnStation;
            
            private global::System.Data.DataColumn columnStatusMessage;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnThroughBank;
            
            private global::System.Data.DataColumn columnThroughBankAmt;
            
            private global::System.Data.DataColumn columnTotalAmt;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnTrnStatus;
            
            private global::System.Data.DataColumn columnUserName;
            
            /// <summary>
            /// Backing store for TransactionRowChanging; the add and remove accessors below combine
            /// handlers into it.
            /// </summary>
            private TransactionRowChangeEventHandler jv;
            
            /// <summary>
            /// Explicit accessors over jv. += appends a handler to the invocation list, and -=
            /// removes its last occurrence. Removing a handler that was never added leaves jv
            /// unchanged, and removing the last one sets jv to null.
            /// </summary>
            public event TransactionRowChangeEventHandler TransactionRowChanging {
                add {
                    this.jv += value;
                }
                remove {
                    this.jv -= value;
                }
            }
            
            /// <summary>
            /// Backing store for TransactionRowChanged, managed by the accessors below.
            /// </summary>
            private TransactionRowChangeEventHandler jw;
            
            /// <summary>
            /// Same accessor pattern as TransactionRowChanging, working on jw.
            /// </summary>
            public event TransactionRowChangeEventHandler TransactionRowChanged {
                add {
                    this.jw += value;
                }
                remove {
                    this.jw -= value;
                }
            }
            
            /// <summary>
            /// Backing store for TransactionRowDeleting.
            /// </summary>
            private TransactionRowChangeEventHandler jx;
            
            /// <summary>
            /// Same accessor pattern, working on jx. Subscribing the same handler twice adds it
            /// twice, and one -= removes only one of the two copies.
            /// </summary>
            public event TransactionRowChangeEventHandler TransactionRowDeleting {
                add {
                    this.jx += value;
                }
                remove {
                    this.jx -= value;
                }
            }
            
            /// <summary>
            /// Backing store for TransactionRowDeleted.
            /// </summary>
            private TransactionRowChangeEventHandler jy;
            
            /// <summary>
            /// Same accessor pattern, working on jy.
            /// </summary>
            public event TransactionRowChangeEventHandler TransactionRowDeleted {
                add {
                    this.jy += value;
                }
                remove {
                    this.jy -= value;
                }
            }
            
            /// <summary>
            /// Builds the empty Transaction table, running InitClass between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionDataTable() {
                // Must match the "Transaction" key in dsSalesInv.InitVars, or the Transaction
                // property becomes null after a Clone.
                this.TableName = "Transaction";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked deleted that have not yet been
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a position to TransactionRow. An out-of-range index throws
            /// IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionRow this[int index] {
                get {
                    return ((TransactionRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Rebinds every column field from base.Columns by name, so each field points at a
            /// column this instance actually holds, as Clone requires. The string indexer of
            /// DataColumnCollection returns null for a name that is not present, so an absent
            /// column leaves its field null instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup uses the exact column name; for example, "PKSalesInvID" gives that
                // column, or null if the table has no column with that name.
                this.columnPKSalesInvID = base.Columns["PKSalesInvID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnEntryNo = base.Columns["EntryNo"];
                this.columnFKSalesCrNoteID = base.Columns["FKSalesCrNoteID"];
                this.columnFKSalesCrNoteSrID = base.Columns["FKSalesCrNoteSrID"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnFKCustomerID = base.Columns["FKCustomerID"];
                this.columnPrevCustID = base.Columns["PrevCustID"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnCustomerAdd = base.Columns["CustomerAdd"];
                this.columnCustomerRegNo = base.Columns["CustomerRegNo"];
                this.columnCustomerType = base.Columns["CustomerType"];
                this.columnFKSalesPerID = base.Columns["FKSalesPerID"];
                this.columnEmployee = base.Columns["Employee"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                // TotalAmt, CashDisc, CashDiscType and CashDiscAmt are bound one by one, so
                // renaming any of these columns affects only its own field.
                this.columnTotalAmt = base.Columns["TotalAmt"];
                this.columnCashDisc = base.Columns["CashDisc"];
                this.columnCashDiscType = base.Columns["CashDiscType"];
                this.columnCashDiscAmt = base.Columns["CashDiscAmt"];
                this.columnAdjAmt = base.Columns["AdjAmt"];
                this.columnOtherAdjAmt = base.Columns["OtherAdjAmt"];
                this.columnNetAmt = base.Columns["NetAmt"];
                this.columnCashAmt = base.Columns["CashAmt"];
                this.columnCredit = base.Columns["Credit"];
                this.columnCreditAmt = base.Columns["CreditAmt"];
                this.columnFKPostAccID = base.Columns["FKPostAccID"];
                this.columnCreditDate = base.Columns["CreditDate"];
                this.columnCheque = base.Columns["Cheque"];
                this.columnChequeAmt = base.Columns["ChequeAmt"];
                this.columnChequeNo = base.Columns["ChequeNo"];
                this.columnChequeDate = base.Columns["ChequeDate"];
                this.columnFKBankChequeID = base.Columns["FKBankChequeID"];
                this.columnCreditCard = base.Columns["CreditCard"];
                this.columnCreditCardAmt = base.Columns["CreditCardAmt"];
                this.columnCreditCardNo = base.Columns["CreditCardNo"];
                this.columnCreditCardDate = base.Columns["CreditCardDate"];
                this.columnFKBankCreditCardID = base.Columns["FKBankCreditCardID"];
                this.columnThroughBank = base.Columns["ThroughBank"];
                this.columnThroughBankAmt = base.Columns["ThroughBankAmt"];
                this.columnFKBankThroughBankID = base.Columns["FKBankThroughBankID"];
                this.columnLRNo = base.Columns["LRNo"];
                this.columnLRDate = base.Columns["LRDate"];
                this.columnGRNo = base.Columns["GRNo"];
                this.columnGRDate = base.Columns["GRDate"];
                this.columnNoOfCases = base.Columns["NoOfCases"];
                this.columnFreightType = base.Columns["FreightType"];
                this.columnFreightAmt = base.Columns["FreightAmt"];
                this.columnPermitNo = base.Columns["PermitNo"];
                this.columnFKCarrierID = base.Columns["FKCarrierID"];
                this.columnCarrier = base.Columns["Carrier"];
                this.columnInvStatus = base.Columns["InvStatus"];
                this.columnDraftMode = base.Columns["DraftMode"];
                this.columnTrnStatus = base.Columns["TrnStatus"];
                this.columnStatusMessage = base.Columns["StatusMessage"];
                this.columnFKUserID = base.Columns["FKUserID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnDATE_MODIFIED = base.Columns["DATE_MODIFIED"];
                this.columnPRINT_COUNT = base.Columns["PRINT_COUNT"];
                this.columnRoundOfDiff = base.Columns["RoundOfDiff"];
                // InvoiceNo and Series are bound here like every other column. Adding a new column
                // field means adding one more line of this form, or the field stays null.
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnSeries = base.Columns["Series"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnReceivedAmt = base.Columns["ReceivedAmt"];
                this.columnStation = base.Columns["Station"];
                this.columnState = base.Columns["State"];
                this.columnPhone1 = base.Columns["Phone1"];
                this.columnPhone2 = base.Columns["Phone2"];
                this.columnAddress = base.Columns["Address"];
                // Column names with a space map to underscore fields: "License 1" through "License
                // 5" go to columnLicense_1 through columnLicense_5.
                this.columnLicense_1 = base.Columns["License 1"];
                this.columnLicense_2 = base.Columns["License 2"];
                this.columnLicense_3 = base.Columns["License 3"];
                this.columnLicense_4 = base.Columns["License 4"];
                this.columnLicense_5 = base.Columns["License 5"];
                this.columnPostInAc = base.Columns["PostInAc"];
                this.columnCode = base.Columns["Code"];
                this.columnAlias = base.Columns["Alias"];
                this.columnPincode = base.Columns["Pincode"];
                this.columnFKReferByID1 = base.Columns["FKReferByID1"];
                this.columnReferBy1 = base.Columns["ReferBy1"];
                this.columnFKReferByID2 = base.Columns["FKReferByID2"];
                this.columnReferBy2 = base.Columns["ReferBy2"];
                this.columnFKReferByID3 = base.Columns["FKReferByID3"];
                this.columnReferBy3 = base.Columns["ReferBy3"];
                // Pincode1 is a column of its own, bound separately from Pincode.
                this.columnPincode1 = base.Columns["Pincode1"];
                this.columnFKRcptID = base.Columns["FKRcptID"];
                this.columnFKRcptSrID = base.Columns["FKRcptSrID"];
                this.columnPoints = base.Columns["Points"];
                this.columnRedumpPoints = base.Columns["RedumpPoints"];
                // Remarks is bound last. The order of these lines has no effect, because each
                // lookup stands alone.
                this.columnRemarks = base.Columns["Remarks"];
            }
            
            /// <summary>
            /// DataTable.Clone and Copy create their new table through this method, so the copy is
            /// a TransactionDataTable and the cast in Clone succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransactionDataTable();
            }
            
            /// <summary>
            /// base.Clone copies the schema, but no rows, into a table made by CreateInstance.
            /// InitVars then binds the copy's column fields to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TransactionDataTable cln = ((TransactionDataTable)(base.Clone()));
                // Runs on the copy, so cln.columnCode refers to a column in cln, while this
                // table's fields stay as they were.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Expects a detached row built by this table. Rows.Add throws ArgumentException for a
            /// row already in a table and checks constraints because dsSalesInv turns
            /// EnforceConstraints on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTransactionRow(TransactionRow row) {
                this.Rows.Add(row);
            }
        }
        
        /// <summary>
        /// Cached reference to the Detail table, set in InitClass and set again by name in
        /// InitVars.
        /// </summary>
        private DetailDataTable tableDetail;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DetailDataTable Detail {
            get {
                return this.tableDetail;
            }
        }
        
        /// <summary>
        /// Cached reference to the SalesRtn_Dtl table, set in InitClass and set again by name in
        /// InitVars.
        /// </summary>
        private SalesRtn_DtlDataTable tableSalesRtn_Dtl;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public SalesRtn_DtlDataTable SalesRtn_Dtl {
            get {
                return this.tableSalesRtn_Dtl;
            }
        }
        
        /// <summary>
        /// Cached reference to the Transaction table, set in InitClass and set again by name in
        /// InitVars.
        /// </summary>
        private TransactionDataTable tableTransaction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TransactionDataTable Transaction {
            get {
                return this.tableTransaction;
            }
        }
        
        /// <summary>
        /// Builds the data set with all three tables. BeginInit and EndInit bracket InitClass so
        /// the schema is completed at EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsSalesInv() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Names the data set, turns on constraint checking and creates the three tables, caching
        /// each one in its field before adding it to Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsSalesInv";
            // With this on, a row change that breaks a constraint throws straight away.
            this.EnforceConstraints = true;
            // The tables are added in the order Detail, SalesRtn_Dtl, Transaction, so Tables[0] is
            // Detail and Tables[2] is Transaction.
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
            this.tableSalesRtn_Dtl = new SalesRtn_DtlDataTable();
            base.Tables.Add(this.tableSalesRtn_Dtl);
            // Transaction is added last; its position in Tables follows from this order.
            this.tableTransaction = new TransactionDataTable();
            base.Tables.Add(this.tableTransaction);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also lets each table rebind its own members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Rebinds the three table fields by name from Tables, as Clone needs. With initTable
        /// false, only these fields are reset and the tables' own InitVars calls are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Tables["Detail"] returns null when no table has that name; the field is then null
            // and the step below is skipped. A table with that name but of another type makes the
            // cast throw InvalidCastException.
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
            // The same lookup for SalesRtn_Dtl. Each table is handled separately, so one being
            // absent does not stop the others from being bound.
            this.tableSalesRtn_Dtl = ((SalesRtn_DtlDataTable)(base.Tables["SalesRtn_Dtl"]));
            if ((initTable == true)) {
                if ((this.tableSalesRtn_Dtl != null)) {
                    this.tableSalesRtn_Dtl.InitVars();
                }
            }
            // The same lookup for Transaction. With initTable true, this is what calls the
            // TransactionDataTable.InitVars shown above.
            this.tableTransaction = ((TransactionDataTable)(base.Tables["Transaction"]));
            if ((initTable == true)) {
                if ((this.tableTransaction != null)) {
                    this.tableTransaction.InitVars();
                }
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema without any data. InitVars then points Detail, SalesRtn_Dtl
        /// and Transaction at the copy's own tables. For example, after cln = ds.Clone(),
        /// cln.Transaction is the table found in cln.Tables, with its column fields bound to that
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsSalesInv cln = ((dsSalesInv)(base.Clone()));
            // Resolves the fields against cln.Tables, the collection that holds the copied tables.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Handler type for the four row events of DetailDataTable. The e argument carries the
        /// DetailRow and its DataRowAction.
        /// </summary>
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the row events of SalesRtn_DtlDataTable.
        /// </summary>
        public delegate void SalesRtn_DtlRowChangeEventHandler(object sender, SalesRtn_DtlRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the four Transaction row events, whose subscribers are kept in jv, jw,
        /// jx and jy.
        /// </summary>
        public delegate void TransactionRowChangeEventHandler(object sender, TransactionRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning Detail table, cast once when the row is built.
            /// </summary>
            private DetailDataTable tableDetail;
            
            /// <summary>
            /// The builder comes from DetailDataTable.NewRowFromBuilder, so this.Table is a
            /// DetailDataTable and the cast succeeds. Because the constructor is internal, outside
            /// code has to create rows through NewDetailRow or NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetail = ((DetailDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DetailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The DetailRow the change applies to, fixed when the object is constructed.
            /// </summary>
            private DetailRow eventRow;
            
            /// <summary>
            /// The kind of change, such as Add, Change, Delete, Commit or Rollback.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRowChangeEvent(DetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SalesRtn_DtlRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning SalesRtn_Dtl table, cast once in the constructor.
            /// </summary>
            private SalesRtn_DtlDataTable tableSalesRtn_Dtl;
            
            /// <summary>
            /// this.Table is set from the builder, so the cast succeeds when the builder comes from
            /// a SalesRtn_DtlDataTable and throws InvalidCastException for any other table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesRtn_DtlRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSalesRtn_Dtl = ((SalesRtn_DtlDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SalesRtn_DtlRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The SalesRtn_DtlRow the change applies to.
            /// </summary>
            private SalesRtn_DtlRow eventRow;
            
            /// <summary>
            /// The action passed in for the change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesRtn_DtlRowChangeEvent(SalesRtn_DtlRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesRtn_DtlRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TransactionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning Transaction table, cast once in the constructor.
            /// </summary>
            private TransactionDataTable tableTransaction;
            
            /// <summary>
            /// Casts this.Table, which is set from the builder, to TransactionDataTable. The cast
            /// succeeds for a builder from that table and throws InvalidCastException for any other
            /// table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransactionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransaction = ((TransactionDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TransactionRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The TransactionRow the change applies to.
            /// </summary>
            private TransactionRow eventRow;
            
            /// <summary>
            /// The action passed in for the change.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionRowChangeEvent(TransactionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
