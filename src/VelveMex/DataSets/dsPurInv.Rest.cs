// The rest of the typed data set dsPurInv: the members its generated pieces (dsPurInv.*.cs) use and none of them
// declares (the data set itself, its rows, row events and delegates, and the missing table members).
namespace VelveMex.DataSets {
    
    
    public partial class dsPurInv {
        
        public partial class TransactionDataTable {
            /// <summary>
            /// Each column field holds a reference to one DataColumn of this table, so typed access
            /// skips a name lookup per read; the data set's InitVars calls this table's InitVars
            /// after a clone so these references point at the clone's own columns.
            /// </summary>
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnAdjAmt;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnCash;
            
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
            
            private global::System.Data.DataColumn columnDATE_MODIFIED;
            
            private global::System.Data.DataColumn columnDraftMode;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnEntryNo;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnFKBankChequeID;
            
            private global::System.Data.DataColumn columnFKBankCreditCardID;
            
            private global::System.Data.DataColumn columnFKCarrierID;
            
            private global::System.Data.DataColumn columnFKPostAccID;
            
            private global::System.Data.DataColumn columnFKPurCrNoteID;
            
            private global::System.Data.DataColumn columnFKPurCrNoteSrID;
            
            private global::System.Data.DataColumn columnFKReferByID1;
            
            private global::System.Data.DataColumn columnFKReferByID2;
            
            private global::System.Data.DataColumn columnFKReferByID3;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnFKUserID;
            
            private global::System.Data.DataColumn columnFKVendorID;
            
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
            
            private global::System.Data.DataColumn columnLicense_1;
            
            private global::System.Data.DataColumn columnLicense_2;
            
            private global::System.Data.DataColumn columnLicense_3;
            
            private global::System.Data.DataColumn columnLicense_4;
            
            private global::System.Data.DataColumn columnLicense_5;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnNetAmt;
            
            private global::System.Data.DataColumn columnNoOfCases;
            
            private global::System.Data.DataColumn columnOtherAdjAmt;
            
            private global::System.Data.DataColumn columnPKPurchaseInvID;
            
            private global::System.Data.DataColumn columnPRINT_COUNT;
            
            private global::System.Data.DataColumn columnPaid;
            
            private global::System.Data.DataColumn columnPermitNo;
            
            private global::System.Data.DataColumn columnPhone1;
            
            private global::System.Data.DataColumn columnPhone2;
            
            private global::System.Data.DataColumn columnPincode;
            
            private global::System.Data.DataColumn columnPostInAc;
            
            private global::System.Data.DataColumn columnReferBy1;
            
            private global::System.Data.DataColumn columnReferBy2;
            
            private global::System.Data.DataColumn columnReferBy3;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnStation;
            
            private global::System.Data.DataColumn columnStatusMessage;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnTotalAmt;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnTrnStatus;
            
            private global::System.Data.DataColumn columnUserName;
            
            private global::System.Data.DataColumn columnVendor;
            
            private global::System.Data.DataColumn columnVendorInvAmt;
            
            private global::System.Data.DataColumn columnVendorInvDate;
            
            private global::System.Data.DataColumn columnVendorInvNo;
            
            private TransactionRowChangeEventHandler b;
            
            private TransactionRowChangeEventHandler c;
            
            private TransactionRowChangeEventHandler d;
            
            private TransactionRowChangeEventHandler f;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionDataTable() {
                this.TableName = "Transaction";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Rows.Count includes rows marked Deleted, because they stay in Rows until
            /// AcceptChanges, so this can be larger than the number of live rows. Browsable(false)
            /// only hides the property from designers and property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast only holds while every row in Rows is a TransactionRow. An index outside 0
            /// to Count-1 makes Rows throw IndexOutOfRangeException before the cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionRow this[int index] {
                get {
                    return ((TransactionRow)(this.Rows[index]));
                }
            }
        }
        
        public partial class DetailDataTable {
            /// <summary>
            /// Like Transaction.Count, this counts rows that are Deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast is valid because NewRowFromBuilder below makes every row of this table a
            /// DetailRow. An out-of-range index throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Rebinds every column field to the column of the same name in this table's Columns,
            /// and the data set's InitVars and this table's Clone call it after a copy. The string
            /// indexer returns null for a name it cannot find, so a renamed or dropped column
            /// leaves its field null instead of throwing here; the failure shows up later, at first
            /// use. The name lookup ignores case unless two columns differ only by case. The column
            /// "Act Prod", which has a space, is bound to columnAct_Prod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnFKPurchaseOrdSrID = base.Columns["FKPurchaseOrdSrID"];
                this.columnOrderSrNo = base.Columns["OrderSrNo"];
                this.columnFKProdID = base.Columns["FKProdID"];
                this.columnNameToDisplay = base.Columns["NameToDisplay"];
                this.columnNameToPrint = base.Columns["NameToPrint"];
                this.columnAlias = base.Columns["Alias"];
                this.columnIsVirtual = base.Columns["IsVirtual"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnFKProdCatgID = base.Columns["FKProdCatgID"];
                this.columnFKMktGroupID = base.Columns["FKMktGroupID"];
                this.columnCategory = base.Columns["Category"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnGroupAlias = base.Columns["GroupAlias"];
                this.columnMfgGroupAlias = base.Columns["MfgGroupAlias"];
                this.columnMfgGroupName = base.Columns["MfgGroupName"];
                this.columnBrand = base.Columns["Brand"];
                this.columnProduct = base.Columns["Product"];
                this.columnStrength = base.Columns["Strength"];
                this.columnBatch = base.Columns["Batch"];
                this.columnColor = base.Columns["Color"];
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnMRP = base.Columns["MRP"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnMRPUnitDesc = base.Columns["MRPUnitDesc"];
                this.columnMRPUnit = base.Columns["MRPUnit"];
                this.columnPurchaseRateUnitDesc = base.Columns["PurchaseRateUnitDesc"];
                this.columnPurchaseRateUnit = base.Columns["PurchaseRateUnit"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnSchemeDiscType = base.Columns["SchemeDiscType"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnCode = base.Columns["Code"];
                this.columnTaxableAmt = base.Columns["TaxableAmt"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnTotalAftDisc = base.Columns["TotalAftDisc"];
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
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnChallanNo = base.Columns["ChallanNo"];
                this.columnFKChallanID = base.Columns["FKChallanID"];
                this.columnFKChallanSrID = base.Columns["FKChallanSrID"];
                this.columnChallanSrNo = base.Columns["ChallanSrNo"];
                this.columnDueQty = base.Columns["DueQty"];
                this.columnValID = base.Columns["ValID"];
                this.columnNetPurchaseRate = base.Columns["NetPurchaseRate"];
                this.columnTaxRate = base.Columns["TaxRate"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnPartyDocNo = base.Columns["PartyDocNo"];
                this.columnPartyDate = base.Columns["PartyDate"];
                this.columnPartyName = base.Columns["PartyName"];
                this.columnTranDate = base.Columns["TranDate"];
                this.columnCashDisc = base.Columns["CashDisc"];
                this.columnFreightAmt = base.Columns["FreightAmt"];
                this.columnSaleRateCalcMethod = base.Columns["SaleRateCalcMethod"];
                this.columnSNo = base.Columns["SNo"];
                this.columnInvoiceAmount = base.Columns["InvoiceAmount"];
                this.columnTranName = base.Columns["TranName"];
                this.columnTradeRate = base.Columns["TradeRate"];
                this.columnDistributionRate = base.Columns["DistributionRate"];
                this.columnSuggestedRate = base.Columns["SuggestedRate"];
                this.columnPurchaseRate = base.Columns["PurchaseRate"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnExciseRate = base.Columns["ExciseRate"];
                this.columnExciseType = base.Columns["ExciseType"];
                this.columnTaxRate1 = base.Columns["TaxRate1"];
                this.columnProdSaleRate = base.Columns["ProdSaleRate"];
                this.columnProdMRP = base.Columns["ProdMRP"];
                this.columnProdPurchaseRate = base.Columns["ProdPurchaseRate"];
                this.columnProdSuggestedRate = base.Columns["ProdSuggestedRate"];
                this.columnProdCostRate = base.Columns["ProdCostRate"];
                this.columnProdStrength = base.Columns["ProdStrength"];
                this.columnFKSaleTaxID = base.Columns["FKSaleTaxID"];
                this.columnProdCatgMargin = base.Columns["ProdCatgMargin"];
                this.columnFKMfgGroupID = base.Columns["FKMfgGroupID"];
                this.columnVendorAlias = base.Columns["VendorAlias"];
                this.columnCaseLot = base.Columns["CaseLot"];
                this.columnFutureScheme = base.Columns["FutureScheme"];
                this.columnDeduction = base.Columns["Deduction"];
                this.columnCharged = base.Columns["Charged"];
                this.columnFree = base.Columns["Free"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnStockDate = base.Columns["StockDate"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnCategoryGroup = base.Columns["CategoryGroup"];
                this.columnpSaleRate = base.Columns["pSaleRate"];
                this.columnpTradeRate = base.Columns["pTradeRate"];
                this.columnpDistributionRate = base.Columns["pDistributionRate"];
                this.columnAct_Prod = base.Columns["Act Prod"];
                this.columnTaxCalcMethod = base.Columns["TaxCalcMethod"];
                this.columnTaxCalcMethodDesc = base.Columns["TaxCalcMethodDesc"];
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new row, for example from NewRow. Returning
            /// a DetailRow here is what makes the DetailRow casts in the indexer, in NewDetailRow
            /// and in the four row event overrides safe.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            /// <summary>
            /// Reports DetailRow as this table's row type, which DataTable uses when it builds
            /// arrays of rows, so those arrays can hold DetailRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            /// <summary>
            /// DataTable's copy and clone logic calls this to get an empty table of the right type.
            /// Without it, base.Clone would return a plain DataTable and the cast in Clone below
            /// would throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }
            
            /// <summary>
            /// base.Clone copies the schema but not the rows into the instance that CreateInstance
            /// returns. InitVars then points the copy's column fields at the copy's own Columns, so
            /// typed access on the clone never reads the source table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// NewRow returns a detached row filled with column defaults, and it is not in Rows
            /// yet. It only becomes part of the table, and only raises row events, once it is
            /// passed to AddDetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Rows.Add attaches the row and raises the changing and changed events with the Add
            /// action. With EnforceConstraints on, a constraint violation throws and the row is not
            /// added, and a row that already belongs to a table is also rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Rows.Remove takes the row out at once, the same as Delete followed by AcceptChanges.
            /// The row then no longer shows as a pending deletion, so anything that saves changes
            /// from RowState will not see it. Call Delete on the row when the deletion must be
            /// saved.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// base.OnRowChanged runs first, so handlers of the plain DataTable RowChanged event
            /// run before the typed DetailRowChanged handlers. The null check skips building the
            /// event object when nobody has subscribed. Both events get the same row and the same
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This runs before the change is committed, so DetailRowChanging handlers can still
            /// read the row's earlier values. An exception thrown by a handler goes back to
            /// whatever code made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// By the time this runs the row's state is Deleted, so DetailRowDeleted handlers that
            /// read its current values get DeletedRowInaccessibleException. Only the Original
            /// version of a row that was already accepted can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailRowDeleted != null)) {
                    this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This runs before the row is marked Deleted, so DetailRowDeleting handlers can still
            /// read its current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class PurchaseRtn_DtlDataTable {
            /// <summary>
            /// Handlers of these four events get a PurchaseRtn_DtlRowChangeEvent that carries the
            /// typed row and the DataRowAction.
            /// </summary>
            public event PurchaseRtn_DtlRowChangeEventHandler PurchaseRtn_DtlRowChanging;
            
            public event PurchaseRtn_DtlRowChangeEventHandler PurchaseRtn_DtlRowChanged;
            
            public event PurchaseRtn_DtlRowChangeEventHandler PurchaseRtn_DtlRowDeleting;
            
            public event PurchaseRtn_DtlRowChangeEventHandler PurchaseRtn_DtlRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseRtn_DtlDataTable() {
                this.TableName = "PurchaseRtn_Dtl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Counts rows that are marked Deleted but not yet accepted, as Rows does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast only holds while every row in Rows is a PurchaseRtn_DtlRow. An out-of-range
            /// index throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseRtn_DtlRow this[int index] {
                get {
                    return ((PurchaseRtn_DtlRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Same rules as Rows.Add: constraints are enforced, and a row that already belongs to
            /// a table is rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPurchaseRtn_DtlRow(PurchaseRtn_DtlRow row) {
                this.Rows.Add(row);
            }
        }
        
        /// <summary>
        /// InitClass sets this field when the data set is built, and InitVars sets it again from
        /// Tables["Transaction"] after a clone.
        /// </summary>
        private TransactionDataTable tableTransaction;
        
        /// <summary>
        /// Returns the cached field without looking anything up. It is null if InitVars ran on a
        /// data set that had no table named "Transaction".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TransactionDataTable Transaction {
            get {
                return this.tableTransaction;
            }
        }
        
        /// <summary>
        /// Set the same way as tableTransaction, by InitClass and then by InitVars under the name
        /// "Detail".
        /// </summary>
        private DetailDataTable tableDetail;
        
        /// <summary>
        /// Returns the cached field. It is null if no table named "Detail" was found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DetailDataTable Detail {
            get {
                return this.tableDetail;
            }
        }
        
        /// <summary>
        /// Set by InitClass and then by InitVars under the name "PurchaseRtn_Dtl".
        /// </summary>
        private PurchaseRtn_DtlDataTable tablePurchaseRtn_Dtl;
        
        /// <summary>
        /// Returns the cached field. It is null if no table named "PurchaseRtn_Dtl" was found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public PurchaseRtn_DtlDataTable PurchaseRtn_Dtl {
            get {
                return this.tablePurchaseRtn_Dtl;
            }
        }
        
        /// <summary>
        /// BeginInit and EndInit wrap InitClass, so checks run once, after all three tables are
        /// added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPurInv() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Turning EnforceConstraints on makes constraint violations throw as soon as rows are
        /// added or changed, instead of passing silently. The three tables are created and added in
        /// a fixed order: Transaction, Detail, PurchaseRtn_Dtl. Each one is then kept in its field,
        /// so the typed properties work without a lookup. No relations are set up between them
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsPurInv";
            this.EnforceConstraints = true;
            this.tableTransaction = new TransactionDataTable();
            base.Tables.Add(this.tableTransaction);
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
            this.tablePurchaseRtn_Dtl = new PurchaseRtn_DtlDataTable();
            base.Tables.Add(this.tablePurchaseRtn_Dtl);
        }
        
        /// <summary>
        /// Refreshes the table fields and, through the overload, every table's column fields as
        /// well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Each table is found again by name in base.Tables. If a table with that name is not the
        /// matching typed class, the cast throws InvalidCastException. If the name is missing, the
        /// field becomes null and the null check skips that table's InitVars. Passing initTable
        /// false refreshes only the three table fields and leaves the column fields of each table
        /// as they were.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTransaction = ((TransactionDataTable)(base.Tables["Transaction"]));
            if ((initTable == true)) {
                if ((this.tableTransaction != null)) {
                    this.tableTransaction.InitVars();
                }
            }
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
            this.tablePurchaseRtn_Dtl = ((PurchaseRtn_DtlDataTable)(base.Tables["PurchaseRtn_Dtl"]));
            if ((initTable == true)) {
                if ((this.tablePurchaseRtn_Dtl != null)) {
                    this.tablePurchaseRtn_Dtl.InitVars();
                }
            }
        }
        
        /// <summary>
        /// The cast expects base.Clone to return a dsPurInv. InitVars then points the clone's table
        /// fields and column fields at the clone's own tables, not at this instance's tables. Like
        /// DataSet.Clone, this copies the schema only, not the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsPurInv cln = ((dsPurInv)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The handler gets the table as sender and a TransactionRowChangeEvent that holds the
        /// typed row and its DataRowAction.
        /// </summary>
        public delegate void TransactionRowChangeEventHandler(object sender, TransactionRowChangeEvent e);
        
        /// <summary>
        /// The signature of the four Detail row events, which the OnRow overrides of
        /// DetailDataTable raise with the table as sender.
        /// </summary>
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
        
        /// <summary>
        /// The handler gets the table as sender and a PurchaseRtn_DtlRowChangeEvent that holds the
        /// typed row and its DataRowAction.
        /// </summary>
        public delegate void PurchaseRtn_DtlRowChangeEventHandler(object sender, PurchaseRtn_DtlRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TransactionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table as its typed class, so the row can reach that table's cached
            /// column fields without a cast on every access.
            /// </summary>
            private TransactionDataTable tableTransaction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransactionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already attached the row to its table, so Table is set. The cast
                // assumes the builder came from a TransactionDataTable; a builder from any other
                // table type throws InvalidCastException here.
                this.tableTransaction = ((TransactionDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TransactionRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are stored once when the event is raised, and both are read-only
            /// afterward.
            /// </summary>
            private TransactionRow eventRow;
            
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
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table as its typed class, fixed when the row is constructed.
            /// </summary>
            private DetailDataTable tableDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast is safe here because DetailDataTable.NewRowFromBuilder is the code that
                // creates DetailRow instances, passing its own builder.
                this.tableDetail = ((DetailDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DetailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the row that the DetailDataTable row event overrides cast from e.Row.
            /// </summary>
            private DetailRow eventRow;
            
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
        public partial class PurchaseRtn_DtlRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table as its typed class, fixed when the row is constructed.
            /// </summary>
            private PurchaseRtn_DtlDataTable tablePurchaseRtn_Dtl;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseRtn_DtlRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder belongs to a table that is
                // not a PurchaseRtn_DtlDataTable.
                this.tablePurchaseRtn_Dtl = ((PurchaseRtn_DtlDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PurchaseRtn_DtlRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are fixed when the event object is created, and the properties
            /// below only read them.
            /// </summary>
            private PurchaseRtn_DtlRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseRtn_DtlRowChangeEvent(PurchaseRtn_DtlRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseRtn_DtlRow Row {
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
