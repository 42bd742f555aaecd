// The rest of the typed data set dsDistCrNote: the members its generated pieces (dsDistCrNote.*.cs) use and none of them
// declares (the data set itself, its rows, row events and delegates, and the missing table members).
namespace VelveMex.DataSets {
    
    
    public partial class dsDistCrNote {
        
        public partial class DetailDataTable {
            /// <summary>
            /// References to the DataColumn objects of the Detail table, one per column name. Each
            /// stays null until something assigns it, so code that reads one must run after that
            /// assignment.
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
            
            private global::System.Data.DataColumn columnChargedRate;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnColorToPrint;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnFKChallanID;
            
            private global::System.Data.DataColumn columnFKChallanSrID;
            
            private global::System.Data.DataColumn columnFKInvoiceID;
            
            private global::System.Data.DataColumn columnFKInvoiceSrID;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            /// <summary>
            /// Both columnFKLocationID and columnpFKLocationID (further down) are kept. Each holds
            /// a reference to its own column, so they must not be swapped when columns are renamed
            /// or reordered.
            /// </summary>
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKMfgGroupID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnFKReplID;
            
            private global::System.Data.DataColumn columnFKReplSrID;
            
            private global::System.Data.DataColumn columnFKReturnID;
            
            private global::System.Data.DataColumn columnFKReturnSrID;
            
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
            
            /// <summary>
            /// The ID column field follows the same pattern as the other column fields: a plain
            /// reference with no value of its own, filled by whatever code sets up the table's
            /// columns.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnInvoiceDate;
            
            private global::System.Data.DataColumn columnInvoiceNo;
            
            private global::System.Data.DataColumn columnInvoiceSrNo;
            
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
            
            private global::System.Data.DataColumn columnMRPSaleRateUnit;
            
            private global::System.Data.DataColumn columnMRPToPrint;
            
            private global::System.Data.DataColumn columnMaxStock;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnNetPurchaseRate;
            
            private global::System.Data.DataColumn columnOrderedQty;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnProdCostRate;
            
            private global::System.Data.DataColumn columnProdDistributionRate;
            
            private global::System.Data.DataColumn columnProdMRP;
            
            private global::System.Data.DataColumn columnProdPurchaseRate;
            
            private global::System.Data.DataColumn columnProdSaleRate;
            
            private global::System.Data.DataColumn columnProdStrength;
            
            private global::System.Data.DataColumn columnProdSuggestedRate;
            
            private global::System.Data.DataColumn columnProdTradeRate;
            
            private global::System.Data.DataColumn columnPurchaseRate;
            
            private global::System.Data.DataColumn columnPurchaseRateUnit;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyInNos;
            
            private global::System.Data.DataColumn columnQtyUnit;
            
            private global::System.Data.DataColumn columnQtyUnitDesc;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnRateUnit;
            
            private global::System.Data.DataColumn columnRateUnitDesc;
            
            private global::System.Data.DataColumn columnRefInvoiceNo;
            
            private global::System.Data.DataColumn columnRefReturnNo;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnReturnNo;
            
            private global::System.Data.DataColumn columnReturnSrNo;
            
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
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            /// <summary>
            /// The fields from here down, starting with "columnp", are distinct columns from their
            /// namesakes without the prefix, such as columnQty and columnpQty. They take their own
            /// slots in the table.
            /// </summary>
            private global::System.Data.DataColumn columnpFKLocationID;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            /// <summary>
            /// Typed counterparts of DataTable's RowChanging, RowChanged, RowDeleting and
            /// RowDeleted events. They are raised by the On... overrides below, after the base
            /// events fire, and handlers receive a DetailRowChangeEvent instead of the untyped
            /// DataRowChangeEventArgs.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowChanging;
            
            public event DetailRowChangeEventHandler DetailRowChanged;
            
            /// <summary>
            /// Raised before a row is marked deleted, so a handler can still read the row's current
            /// values at this point.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowDeleting;
            
            /// <summary>
            /// Raised after deletion. A row in the Deleted state throws
            /// DeletedRowInaccessibleException if its current values are read, so handlers must
            /// read DataRowVersion.Original values instead.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowDeleted;
            
            /// <summary>
            /// Builds an empty Detail table. The name comes first because the data set's
            /// InitVars(bool) finds this table by the key "Detail"; a different name would make
            /// that lookup return null and leave the Detail property null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable() {
                this.TableName = "Detail";
                // BeginInit and EndInit bracket InitClass so that the table's setup is handled as
                // one initialization. Calling InitClass outside that pair would apply each step as
                // it happens.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Number of rows in Rows. This includes rows marked Deleted but not yet removed by
            /// AcceptChanges. For example, with 3 rows and 1 deleted via Delete(), Count is still 3
            /// until changes are accepted. Browsable(false) keeps it out of designers and property
            /// grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed access by position into Rows. An index outside 0..Count-1 throws from the
            /// underlying DataRowCollection. The cast relies on every row of this table being a
            /// DetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// DataTable.NewRow calls this override to create each row. Returning DetailRow here is
            /// why NewRow, and NewDetailRow below, hand back DetailRow instances that the typed
            /// indexer and event casts can rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type it holds, so the row arrays it creates internally are
            /// of DetailRow rather than plain DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            /// <summary>
            /// Returns a detached row whose schema matches this table. It is not in Rows, so Count
            /// does not change and no RowChanged event fires until the row is passed to
            /// AddDetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Adding a row that already belongs to a table, or one built by a different table,
            /// throws. Constraint violations also throw here because the data set sets
            /// EnforceConstraints to true. On success the row becomes Added, and DetailRowChanging
            /// and then DetailRowChanged fire with action Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Rows.Remove takes the row out at once, with the same effect as Delete followed by
            /// AcceptChanges on that row. Unlike Delete, the row therefore leaves no Deleted entry
            /// for later change tracking to see.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Order matters: the base call raises the untyped RowChanged first, then the typed
            /// DetailRowChanged fires with the same row cast to DetailRow and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The event field is null when nothing has subscribed. Without this test the call
                // would throw NullReferenceException on every row change in a table no one listens
                // to.
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the pending change: the untyped RowChanging handlers run before the
            /// typed DetailRowChanging ones, and both see the row before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after a row has entered the Deleted state; handlers get action Delete and must
            /// not read the row's current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailRowDeleted != null)) {
                    this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires while the deleted row still holds its current values; untyped handlers run
            /// first, then typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class Price_DifferenceDataTable {
            /// <summary>
            /// Typed row events for the Price_Difference table, raised from the overrides below in
            /// the same order as Detail's: base untyped event first, typed one second.
            /// </summary>
            public event Price_DifferenceRowChangeEventHandler Price_DifferenceRowChanging;
            
            public event Price_DifferenceRowChangeEventHandler Price_DifferenceRowChanged;
            
            public event Price_DifferenceRowChangeEventHandler Price_DifferenceRowDeleting;
            
            public event Price_DifferenceRowChangeEventHandler Price_DifferenceRowDeleted;
            
            /// <summary>
            /// Sets the name "Price_Difference" before initialization. The data set's
            /// InitVars(bool) looks the table up by exactly this string, so changing it would make
            /// the Price_Difference property null after rebinding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DifferenceDataTable() {
                this.TableName = "Price_Difference";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Counts entries in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional typed access; it throws for an index outside 0..Count-1 and depends on
            /// NewRowFromBuilder having made every row a Price_DifferenceRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DifferenceRow this[int index] {
                get {
                    return ((Price_DifferenceRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Called by NewRow to build each row, which is what makes NewPrice_DifferenceRow's
            /// cast hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Price_DifferenceRow(builder);
            }
            
            /// <summary>
            /// Reports Price_DifferenceRow as the element type for arrays this table builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Price_DifferenceRow);
            }
            
            /// <summary>
            /// The returned row is detached: it has this table's columns but stays outside Rows
            /// until AddPrice_DifferenceRow is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DifferenceRow NewPrice_DifferenceRow() {
                return ((Price_DifferenceRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Throws for a row already in a table or a row built by another table. On success the
            /// row is Added and the Changing and Changed events fire with action Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPrice_DifferenceRow(Price_DifferenceRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Removes the row outright, like Delete plus AcceptChanges, so no Deleted row is left
            /// behind for change tracking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePrice_DifferenceRow(Price_DifferenceRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// The untyped RowChanged handlers run first, then Price_DifferenceRowChanged if any
            /// handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Price_DifferenceRowChanged != null)) {
                    this.Price_DifferenceRowChanged(this, new Price_DifferenceRowChangeEvent(((Price_DifferenceRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed, with the typed row and the same DataRowAction
            /// the base event carries.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Price_DifferenceRowChanging != null)) {
                    this.Price_DifferenceRowChanging(this, new Price_DifferenceRowChangeEvent(((Price_DifferenceRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised once the row is Deleted; handlers must read Original values, because Current
            /// values throw in that state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Price_DifferenceRowDeleted != null)) {
                    this.Price_DifferenceRowDeleted(this, new Price_DifferenceRowChangeEvent(((Price_DifferenceRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while Current values are still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Price_DifferenceRowDeleting != null)) {
                    this.Price_DifferenceRowDeleting(this, new Price_DifferenceRowChangeEvent(((Price_DifferenceRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class TransactionDataTable {
            /// <summary>
            /// DataColumn references for the Transaction table, one per column. These are separate
            /// from the Detail fields with the same names, such as columnAlias, columnExciseAmt and
            /// columnFKSeriesID.
            /// </summary>
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnAdjAmt;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnCarrier;
            
            private global::System.Data.DataColumn columnCash;
            
            private global::System.Data.DataColumn columnCashAmt;
            
            private global::System.Data.DataColumn columnCashDisc;
            
            private global::System.Data.DataColumn columnCashDiscAmt;
            
            private global::System.Data.DataColumn columnCashDiscType;
            
            private global::System.Data.DataColumn columnCheque;
            
            private global::System.Data.DataColumn columnChequeAmt;
            
            private global::System.Data.DataColumn columnChequeDate;
            
            private global::System.Data.DataColumn columnChequeNo;
            
            private global::System.Data.DataColumn columnCrNoteNo;
            
            private global::System.Data.DataColumn columnCredit;
            
            private global::System.Data.DataColumn columnCreditAmt;
            
            private global::System.Data.DataColumn columnCreditCard;
            
            private global::System.Data.DataColumn columnCreditCardAmt;
            
            private global::System.Data.DataColumn columnCreditCardDate;
            
            private global::System.Data.DataColumn columnCreditCardNo;
            
            private global::System.Data.DataColumn columnCreditDate;
            
            private global::System.Data.DataColumn columnCustomer;
            
            private global::System.Data.DataColumn columnCustomer1;
            
            private global::System.Data.DataColumn columnCustomerAdd;
            
            private global::System.Data.DataColumn columnDATE_MODIFIED;
            
            private global::System.Data.DataColumn columnDraftMode;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnEntryNo;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnFKAccountID;
            
            private global::System.Data.DataColumn columnFKBankChequeID;
            
            private global::System.Data.DataColumn columnFKBankCreditCardID;
            
            private global::System.Data.DataColumn columnFKCarrierID;
            
            private global::System.Data.DataColumn columnFKCustomerID;
            
            private global::System.Data.DataColumn columnFKReferByID1;
            
            private global::System.Data.DataColumn columnFKReferByID2;
            
            private global::System.Data.DataColumn columnFKReferByID3;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnFKUserID;
            
            private global::System.Data.DataColumn columnGRDate;
            
            private global::System.Data.DataColumn columnGRNo;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnICAmt;
            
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
            
            /// <summary>
            /// The PKSalesCrNoteID field, like the rest, only holds a column reference and carries
            /// no key setting of its own.
            /// </summary>
            private global::System.Data.DataColumn columnPKSalesCrNoteID;
            
            private global::System.Data.DataColumn columnPRINT_COUNT;
            
            private global::System.Data.DataColumn columnPermitNo;
            
            private global::System.Data.DataColumn columnPhone1;
            
            private global::System.Data.DataColumn columnPhone2;
            
            private global::System.Data.DataColumn columnPincode;
            
            private global::System.Data.DataColumn columnPostInAc;
            
            private global::System.Data.DataColumn columnPrevCustID;
            
            private global::System.Data.DataColumn columnReferBy1;
            
            private global::System.Data.DataColumn columnReferBy2;
            
            private global::System.Data.DataColumn columnReferBy3;
            
            private global::System.Data.DataColumn columnRoundOfDiff;
            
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
            
            /// <summary>
            /// Typed row events for the Transaction table. Handlers attached here receive
            /// TransactionRowChangeEvent; the untyped DataTable events are still available
            /// alongside them.
            /// </summary>
            public event TransactionRowChangeEventHandler TransactionRowChanging;
            
            public event TransactionRowChangeEventHandler TransactionRowChanged;
            
            public event TransactionRowChangeEventHandler TransactionRowDeleting;
            
            public event TransactionRowChangeEventHandler TransactionRowDeleted;
            
            /// <summary>
            /// Builds an empty table named "Transaction", the key that InitVars(bool) uses to find
            /// it again in the data set's Tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionDataTable() {
                this.TableName = "Transaction";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Counts Rows, including rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access; it throws when the index is outside 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionRow this[int index] {
                get {
                    return ((TransactionRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Rows.Add throws for a row owned by another table or already added, and for
            /// constraint violations while the data set enforces constraints.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTransactionRow(TransactionRow row) {
                this.Rows.Add(row);
            }
        }
        
        /// <summary>
        /// Holds the data set's Detail table. The constructor fills it through InitClass, and
        /// InitVars refreshes it from Tables, for example after Clone.
        /// </summary>
        private DetailDataTable tableDetail;
        
        /// <summary>
        /// Returns the cached field rather than looking up Tables["Detail"] on each call, so it
        /// reflects whatever InitClass or InitVars last stored. That value can be null if InitVars
        /// ran when no table named "Detail" was present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DetailDataTable Detail {
            get {
                return this.tableDetail;
            }
        }
        
        /// <summary>
        /// Cached Price_Difference table. InitClass sets it and InitVars rebinds it; the property
        /// below returns it unchanged.
        /// </summary>
        private Price_DifferenceDataTable tablePrice_Difference;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public Price_DifferenceDataTable Price_Difference {
            get {
                return this.tablePrice_Difference;
            }
        }
        
        /// <summary>
        /// Cached Transaction table, kept in step with Tables by InitClass and InitVars.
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
        /// Creates the data set with all three tables. InitClass runs between BeginInit and EndInit
        /// so the tables are added as one initialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDistCrNote() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Runs once from the constructor. Each table is built by its own constructor, then added
        /// to Tables. The add order fixes the positions: Detail at index 0, Price_Difference at 1,
        /// Transaction at 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsDistCrNote";
            // With this set to true, a row change that breaks a unique or foreign-key constraint
            // throws ConstraintException instead of being accepted.
            this.EnforceConstraints = true;
            this.tableDetail = new DetailDataTable();
            // The table is stored in the field before it is added, so Detail already returns it by
            // the time Tables holds it.
            base.Tables.Add(this.tableDetail);
            this.tablePrice_Difference = new Price_DifferenceDataTable();
            base.Tables.Add(this.tablePrice_Difference);
            this.tableTransaction = new TransactionDataTable();
            base.Tables.Add(this.tableTransaction);
        }
        
        /// <summary>
        /// Shorthand that rebinds the data set's fields and also asks each found table to rebind
        /// its own members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads each table field from Tables by name. When initTable is true, it also calls
        /// that table's InitVars. Passing false refreshes only the three data-set fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Tables["Detail"] returns null when no table has that name, and the cast throws
            // InvalidCastException if a table named "Detail" exists but is not a DetailDataTable.
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                // The null check matters because the lookup can fail. Without it, a data set
                // lacking the "Detail" table would throw here instead of leaving the field null.
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
            // Same lookup and guard for Price_Difference. A missing table leaves
            // tablePrice_Difference null, and its InitVars is skipped.
            this.tablePrice_Difference = ((Price_DifferenceDataTable)(base.Tables["Price_Difference"]));
            if ((initTable == true)) {
                if ((this.tablePrice_Difference != null)) {
                    this.tablePrice_Difference.InitVars();
                }
            }
            // Same lookup and guard for Transaction; each table is handled independently, so one
            // missing table does not stop the others.
            this.tableTransaction = ((TransactionDataTable)(base.Tables["Transaction"]));
            if ((initTable == true)) {
                if ((this.tableTransaction != null)) {
                    this.tableTransaction.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Returns a copy with this data set's schema and no rows. The fields must then be rebound,
        /// or the clone's typed properties would not refer to the tables actually in its Tables
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone builds a data set of this object's own runtime type, which is why the
            // cast to dsDistCrNote holds.
            dsDistCrNote cln = ((dsDistCrNote)(base.Clone()));
            // Rebinds the clone's Detail, Price_Difference and Transaction fields, and each
            // table's own members, to the clone's tables. Without it, changes made through
            // cln.Detail could land on a table that is not part of the clone.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Handler signature for the Detail table's typed row events; the sender is the
        /// DetailDataTable that raised the event.
        /// </summary>
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the Price_Difference table's typed row events.
        /// </summary>
        public delegate void Price_DifferenceRowChangeEventHandler(object sender, Price_DifferenceRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the Transaction table's typed row events.
        /// </summary>
        public delegate void TransactionRowChangeEventHandler(object sender, TransactionRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast once at construction so typed code on the row can reach its
            /// DetailDataTable without casting Table each time.
            /// </summary>
            private DetailDataTable tableDetail;
            
            /// <summary>
            /// Internal, and it takes only a DataRowBuilder, so outside code gets DetailRow
            /// instances through NewRow or NewDetailRow rather than by calling new.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because DetailDataTable.NewRowFromBuilder is what calls this
                // constructor, so this.Table is that table.
                this.tableDetail = ((DetailDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DetailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the event reports. It is set once in the constructor and never replaced.
            /// </summary>
            private DetailRow eventRow;
            
            /// <summary>
            /// What happened to the row, such as Add, Change, Delete, Commit or Rollback, copied
            /// from the base event's Action.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the typed row and action. The table's On... overrides call this with e.Row
            /// cast to DetailRow and e.Action unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRowChangeEvent(DetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the change applies to. In DetailRowDeleted it is already Deleted, so reading
            /// its Current values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The same DataRowAction the untyped event carried, which lets handlers tell, for
            /// example, an Add from a Change.
            /// </summary>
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
        public partial class Price_DifferenceRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, cast once when the row is built.
            /// </summary>
            private Price_DifferenceDataTable tablePrice_Difference;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Price_DifferenceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Valid because Price_DifferenceDataTable.NewRowFromBuilder is the caller, so
                // Table is always that type here.
                this.tablePrice_Difference = ((Price_DifferenceDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Price_DifferenceRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row and action are fixed at construction; the event object offers only getters.
            /// </summary>
            private Price_DifferenceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the Price_Difference table's overrides from e.Row and e.Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DifferenceRowChangeEvent(Price_DifferenceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DifferenceRow Row {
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
            /// Cached owning table, kept so the row need not cast Table on each use.
            /// </summary>
            private TransactionDataTable tableTransaction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransactionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Holds only while the row's table is a TransactionDataTable; a row built by any
                // other table type would make this cast throw InvalidCastException.
                this.tableTransaction = ((TransactionDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TransactionRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row and action reported to TransactionRowChangeEventHandler subscribers; both are
            /// read-only after construction.
            /// </summary>
            private TransactionRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and its action as given; nothing here checks either value.
            /// </summary>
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
            
            /// <summary>
            /// The action copied from the untyped event, which lets handlers tell a deletion from
            /// an addition or a commit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
