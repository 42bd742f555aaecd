// The rest of the typed data set dsProdConversion: the members its generated pieces (dsProdConversion.*.cs) use and none of them
// declares (the data set itself, its rows, row events and delegates, and the missing table members).
namespace VelveMex.DataSets {
    
    
    public partial class dsProdConversion {
        
        public partial class DetailOutDataTable {
            /// <summary>
            /// Column handles for the DetailOut table, one per column. Compared with DetailIn's set
            /// below, this table also has CostRate, DistributionRate, FKMfgGroupID, FKSeriesID,
            /// StockDate, SuggestedRate and TradeRate, and it lacks NetPurRateFactor and pFKLotID.
            /// Code that copies rows between the two tables by column name must handle those
            /// columns itself. Columns whose names start with a lowercase p sit beside unprefixed
            /// columns of the same name, such as pQty beside Qty and pTotalQty beside TotalQty.
            /// </summary>
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnCaseLot;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnCauseOfVirtual;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnDATE_MODIFIED;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKMfgGroupID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKProdConvID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnFKUserID;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnGroupAlias;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnLocName;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnMRPSaleRateUnit;
            
            private global::System.Data.DataColumn columnMRPSaleRateUnitDesc;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnNetPurRateUnit;
            
            private global::System.Data.DataColumn columnNetPurRateUnitDesc;
            
            private global::System.Data.DataColumn columnNetPurchaseRate;
            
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
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnStockDate;
            
            private global::System.Data.DataColumn columnSuggestedRate;
            
            private global::System.Data.DataColumn columnTotFreeQty;
            
            private global::System.Data.DataColumn columnTotFreeQtyUnit2;
            
            private global::System.Data.DataColumn columnTotQty;
            
            private global::System.Data.DataColumn columnTotQtyUnit2;
            
            private global::System.Data.DataColumn columnTotalQty;
            
            private global::System.Data.DataColumn columnTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnTradeRate;
            
            private global::System.Data.DataColumn columnType;
            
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
            
            private DetailOutRowChangeEventHandler hs;
            
            private DetailOutRowChangeEventHandler ht;
            
            private DetailOutRowChangeEventHandler hu;
            
            private DetailOutRowChangeEventHandler hv;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOutDataTable() {
                // The name set here is what InitVars(bool) on the data set looks up in Tables to
                // find this table again, so renaming it without changing that lookup leaves the
                // data set's DetailOut field null after a clone or rebind.
                this.TableName = "DetailOut";
                // BeginInit and EndInit are the ISupportInitialize pair that DataTable uses to put
                // off part of its setup until EndInit runs, so the columns built by InitClass are
                // all in place before that setup is done.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
        
        public partial class ProdUnique_InDataTable {
            /// <summary>
            /// Returns the number of rows in the Rows collection. This includes rows marked Deleted
            /// but not yet accepted, because DataRowCollection keeps those until AcceptChanges.
            /// Browsable(false) keeps the property out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Gives a typed view of Rows[index]. The cast holds because NewRowFromBuilder makes
            /// each row this table creates a ProdUnique_InRow. An index below zero, or at or past
            /// Count, makes the underlying row collection throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProdUnique_InRow this[int index] {
                get {
                    return ((ProdUnique_InRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The body is empty, so calling it (as Clone below and the data set's InitVars(bool)
            /// do) leaves every column field of this table as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// DataTable calls this whenever it creates a row, whether through NewRow, loading or
            /// merging. That is why rows of this table are ProdUnique_InRow objects, and why the
            /// casts in the indexer, NewProdUnique_InRow and the row events hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProdUnique_InRow(builder);
            }
            
            /// <summary>
            /// Reports the row type to the DataTable base, which uses it when it has to build typed
            /// row arrays, such as the results of Select.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProdUnique_InRow);
            }
            
            /// <summary>
            /// The DataTable base calls this factory from Clone and Copy, so the copy is a
            /// ProdUnique_InDataTable rather than a plain DataTable. Without it, the cast in Clone
            /// below would throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProdUnique_InDataTable();
            }
            
            /// <summary>
            /// Copies the schema but no rows through base.Clone, which builds the new table with
            /// CreateInstance. It then calls InitVars on the copy rather than on this table, so
            /// whatever binding that does applies to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProdUnique_InDataTable cln = ((ProdUnique_InDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes a detached row that carries this table's schema and column defaults. The row
            /// stays outside Rows, and Count does not change, until the row is passed to
            /// AddProdUnique_InRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProdUnique_InRow NewProdUnique_InRow() {
                return ((ProdUnique_InRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Appends the row to Rows and puts it in the Added state. The row must be detached and
            /// made by this table. Rows.Add throws ArgumentException for a row that already belongs
            /// to this table or to another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProdUnique_InRow(ProdUnique_InRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted. No pending
            /// delete is left behind for a later data adapter update to send, so when a removal
            /// must reach the database, call the row's Delete instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProdUnique_InRow(ProdUnique_InRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Calls the base handler first, which raises the untyped RowChanged event, and then
            /// raises the typed ProdUnique_InRowChanged event with the same row and action. Untyped
            /// subscribers therefore always hear of a change before typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null test skips building the event argument when no typed handler is
                // subscribed. Invoking a null delegate would throw NullReferenceException.
                if ((this.ProdUnique_InRowChanged != null)) {
                    // Each typed handler receives a fresh argument object that wraps the row cast
                    // to ProdUnique_InRow and the DataRowAction the base event reported, such as
                    // Add or Change.
                    this.ProdUnique_InRowChanged(this, new ProdUnique_InRowChangeEvent(((ProdUnique_InRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is committed, with the same order: the base RowChanging event
            /// first, then the typed ProdUnique_InRowChanging event. An exception thrown from
            /// either handler propagates to the code that changed the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProdUnique_InRowChanging != null)) {
                    this.ProdUnique_InRowChanging(this, new ProdUnique_InRowChangeEvent(((ProdUnique_InRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been deleted, with the base RowDeleted event first and then the
            /// typed ProdUnique_InRowDeleted event. At this point the row is in the Deleted state,
            /// so a handler that reads its current values gets an exception and must read
            /// DataRowVersion.Original instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProdUnique_InRowDeleted != null)) {
                    this.ProdUnique_InRowDeleted(this, new ProdUnique_InRowChangeEvent(((ProdUnique_InRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the delete takes effect, with the base RowDeleting event ahead of the
            /// typed ProdUnique_InRowDeleting event. A handler can still read the row's current
            /// values here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProdUnique_InRowDeleting != null)) {
                    this.ProdUnique_InRowDeleting(this, new ProdUnique_InRowChangeEvent(((ProdUnique_InRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Builds the table's 27 columns. The order of the Columns.Add calls fixes each
            /// column's ordinal, so PKProdUniqueID is column 0 and Remarks is column 26. Code that
            /// reads these rows by position depends on this order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column gets a name, a CLR type, no expression (null) and
                // MappingType.Element, so it is written as a child element when the data set is
                // saved as XML. This method sets no primary key, uniqueness or null rule, so as
                // built here every column accepts DBNull and repeated values.
                this.columnPKProdUniqueID = new global::System.Data.DataColumn("PKProdUniqueID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKProdUniqueID);
                this.columnFKProdID = new global::System.Data.DataColumn("FKProdID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKProdID);
                this.columnNameToDisplay = new global::System.Data.DataColumn("NameToDisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameToDisplay);
                this.columnUniqueID = new global::System.Data.DataColumn("UniqueID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUniqueID);
                this.columnNoOfPrompt = new global::System.Data.DataColumn("NoOfPrompt", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoOfPrompt);
                this.columnPromptVal1 = new global::System.Data.DataColumn("PromptVal1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromptVal1);
                this.columnPromptVal2 = new global::System.Data.DataColumn("PromptVal2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromptVal2);
                this.columnPromptVal3 = new global::System.Data.DataColumn("PromptVal3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromptVal3);
                this.columnFKLotID = new global::System.Data.DataColumn("FKLotID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLotID);
                this.columnFKLocationID = new global::System.Data.DataColumn("FKLocationID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKLocationID);
                // The columns from InTrnFKSeriesID to RefOutTrnSrNo form four groups of three long
                // columns: InTrn, RefInTrn, OutTrn and RefOutTrn, each with FKSeriesID, ID and
                // SrNo parts. Nothing in this method links them to the other tables.
                this.columnInTrnFKSeriesID = new global::System.Data.DataColumn("InTrnFKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTrnFKSeriesID);
                this.columnInTrnID = new global::System.Data.DataColumn("InTrnID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTrnID);
                this.columnInTrnSrNo = new global::System.Data.DataColumn("InTrnSrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTrnSrNo);
                this.columnRefInTrnFKSeriesID = new global::System.Data.DataColumn("RefInTrnFKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefInTrnFKSeriesID);
                this.columnRefInTrnID = new global::System.Data.DataColumn("RefInTrnID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefInTrnID);
                this.columnRefInTrnSrNo = new global::System.Data.DataColumn("RefInTrnSrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefInTrnSrNo);
                this.columnOutTrnFKSeriesID = new global::System.Data.DataColumn("OutTrnFKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutTrnFKSeriesID);
                this.columnOutTrnID = new global::System.Data.DataColumn("OutTrnID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutTrnID);
                this.columnOutTrnSrNo = new global::System.Data.DataColumn("OutTrnSrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutTrnSrNo);
                this.columnRefOutTrnFKSeriesID = new global::System.Data.DataColumn("RefOutTrnFKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefOutTrnFKSeriesID);
                this.columnRefOutTrnID = new global::System.Data.DataColumn("RefOutTrnID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefOutTrnID);
                this.columnRefOutTrnSrNo = new global::System.Data.DataColumn("RefOutTrnSrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefOutTrnSrNo);
                // Sold is the only bool column, and ModeForm and PrevModeForm are the only int
                // columns. Every other column of this table is long or string.
                this.columnSold = new global::System.Data.DataColumn("Sold", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSold);
                this.columnModeForm = new global::System.Data.DataColumn("ModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeForm);
                this.columnPrevModeForm = new global::System.Data.DataColumn("PrevModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevModeForm);
                this.columnFKUserID = new global::System.Data.DataColumn("FKUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKUserID);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
            }
        }
        
        public partial class DetailInDataTable {
            /// <summary>
            /// Column handles for the DetailIn table; InitVars below rebinds each one by name. The
            /// set matches DetailOut's except for the columns listed at the top of
            /// DetailOutDataTable.
            /// </summary>
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnCaseLot;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnCauseOfVirtual;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnDATE_MODIFIED;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKProdConvID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnFKUserID;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnGroupAlias;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnLocName;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnMRPSaleRateUnit;
            
            private global::System.Data.DataColumn columnMRPSaleRateUnitDesc;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnNetPurRateFactor;
            
            private global::System.Data.DataColumn columnNetPurRateUnit;
            
            private global::System.Data.DataColumn columnNetPurRateUnitDesc;
            
            private global::System.Data.DataColumn columnNetPurchaseRate;
            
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
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnTotFreeQty;
            
            private global::System.Data.DataColumn columnTotFreeQtyUnit2;
            
            private global::System.Data.DataColumn columnTotQty;
            
            private global::System.Data.DataColumn columnTotQtyUnit2;
            
            private global::System.Data.DataColumn columnTotalQty;
            
            private global::System.Data.DataColumn columnTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnpFKLotID;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            private DetailInRowChangeEventHandler ho;
            
            /// <summary>
            /// Subscribers are kept in the ho field. The += and -= operators build and shrink a
            /// multicast delegate, so a handler subscribed twice runs twice and needs two removals.
            /// Removing a handler that was never added does nothing.
            /// </summary>
            public event DetailInRowChangeEventHandler DetailInRowChanging {
                add {
                    this.ho += value;
                }
                remove {
                    this.ho -= value;
                }
            }
            
            private DetailInRowChangeEventHandler hp;
            
            /// <summary>
            /// Stored in hp, under the same combine and remove rules as DetailInRowChanging.
            /// </summary>
            public event DetailInRowChangeEventHandler DetailInRowChanged {
                add {
                    this.hp += value;
                }
                remove {
                    this.hp -= value;
                }
            }
            
            private DetailInRowChangeEventHandler hq;
            
            /// <summary>
            /// Stored in hq, under the same combine and remove rules as the events above.
            /// </summary>
            public event DetailInRowChangeEventHandler DetailInRowDeleting {
                add {
                    this.hq += value;
                }
                remove {
                    this.hq -= value;
                }
            }
            
            private DetailInRowChangeEventHandler hr;
            
            /// <summary>
            /// Stored in hr, under the same combine and remove rules as the events above.
            /// </summary>
            public event DetailInRowChangeEventHandler DetailInRowDeleted {
                add {
                    this.hr += value;
                }
                remove {
                    this.hr -= value;
                }
            }
            
            /// <summary>
            /// Follows the same construction order as DetailOut: the name is set first, then the
            /// columns are built between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInDataTable() {
                // The data set's InitVars(bool) finds this table by the name "DetailIn", so this
                // string and that lookup must stay equal.
                this.TableName = "DetailIn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the row count, including rows that are deleted but not yet accepted, as on
            /// ProdUnique_In.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Gives typed access to Rows[index]. The cast assumes each row in this table is a
            /// DetailInRow, and an index outside 0 to Count - 1 makes the row collection throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInRow this[int index] {
                get {
                    return ((DetailInRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Points each column field at the column of the same name in Columns. The name indexer
            /// returns null for a name it does not find, so a column that is renamed or dropped
            /// from the schema leaves its field null, and the failure only shows later where that
            /// field is used. Clone calls this so the copy's fields refer to the copy's own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFKProdConvID = base.Columns["FKProdConvID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnFKProdID = base.Columns["FKProdID"];
                this.columnFKLotID = base.Columns["FKLotID"];
                this.columnFKLocationID = base.Columns["FKLocationID"];
                this.columnLocName = base.Columns["LocName"];
                this.columnBatch = base.Columns["Batch"];
                this.columnColor = base.Columns["Color"];
                this.columnExpiryDate = base.Columns["ExpiryDate"];
                this.columnMfgDate = base.Columns["MfgDate"];
                this.columnMRP = base.Columns["MRP"];
                this.columnSaleRate = base.Columns["SaleRate"];
                this.columnMRPSaleRateUnit = base.Columns["MRPSaleRateUnit"];
                this.columnMRPSaleRateUnitDesc = base.Columns["MRPSaleRateUnitDesc"];
                this.columnRate = base.Columns["Rate"];
                this.columnRateUnit = base.Columns["RateUnit"];
                this.columnRateUnitDesc = base.Columns["RateUnitDesc"];
                this.columnCurrQty = base.Columns["CurrQty"];
                this.columnQty = base.Columns["Qty"];
                this.columnQtyUnit = base.Columns["QtyUnit"];
                this.columnQtyUnitDesc = base.Columns["QtyUnitDesc"];
                this.columnFreeQtyUnit = base.Columns["FreeQtyUnit"];
                this.columnFreeQtyUnitDesc = base.Columns["FreeQtyUnitDesc"];
                this.columnFKMktGroupID = base.Columns["FKMktGroupID"];
                this.columnProdConv1 = base.Columns["ProdConv1"];
                this.columnType = base.Columns["Type"];
                this.columnFKProdCatgID = base.Columns["FKProdCatgID"];
                this.columnCategory = base.Columns["Category"];
                this.columnDATE_MODIFIED = base.Columns["DATE_MODIFIED"];
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnUnit1 = base.Columns["Unit1"];
                this.columnUnit2 = base.Columns["Unit2"];
                this.columnAddLT = base.Columns["AddLT"];
                this.columnIsExpiryApplied = base.Columns["IsExpiryApplied"];
                this.columnIsMfgDateApplied = base.Columns["IsMfgDateApplied"];
                this.columnIsBatchApplied = base.Columns["IsBatchApplied"];
                this.columnIsColorApplied = base.Columns["IsColorApplied"];
                this.columnNameToDisplay = base.Columns["NameToDisplay"];
                this.columnNameToPrint = base.Columns["NameToPrint"];
                this.columnAlias = base.Columns["Alias"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnMfgGroupName = base.Columns["MfgGroupName"];
                this.columnGroupAlias = base.Columns["GroupAlias"];
                this.columnMfgGroupAlias = base.Columns["MfgGroupAlias"];
                this.columnIsVirtual = base.Columns["IsVirtual"];
                // pFKLotID is one of the two columns that DetailIn has and DetailOut lacks;
                // NetPurRateFactor below is the other.
                this.columnpFKLotID = base.Columns["pFKLotID"];
                this.columnpProdConv1 = base.Columns["pProdConv1"];
                this.columnpQty = base.Columns["pQty"];
                this.columnpQtyUnit = base.Columns["pQtyUnit"];
                this.columnpFreeQtyUnit = base.Columns["pFreeQtyUnit"];
                this.columnSellLoose = base.Columns["SellLoose"];
                this.columnNetPurchaseRate = base.Columns["NetPurchaseRate"];
                this.columnNetPurRateUnit = base.Columns["NetPurRateUnit"];
                this.columnNetPurRateUnitDesc = base.Columns["NetPurRateUnitDesc"];
                this.columnNetPurRateFactor = base.Columns["NetPurRateFactor"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnIsUniqueIDApplied = base.Columns["IsUniqueIDApplied"];
                this.columnFKLinkedProdID = base.Columns["FKLinkedProdID"];
                this.columnCaseLot = base.Columns["CaseLot"];
                this.columnProdCatgColor = base.Columns["ProdCatgColor"];
                this.columnShelfID = base.Columns["ShelfID"];
                this.columnUniqueID = base.Columns["UniqueID"];
                this.columnIsBarCodeApplied = base.Columns["IsBarCodeApplied"];
                this.columnpFreeQty = base.Columns["pFreeQty"];
                this.columnFKUserID = base.Columns["FKUserID"];
                this.columnFreeQty = base.Columns["FreeQty"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnTotQty = base.Columns["TotQty"];
                this.columnTotFreeQty = base.Columns["TotFreeQty"];
                this.columnTotQtyUnit2 = base.Columns["TotQtyUnit2"];
                this.columnTotFreeQtyUnit2 = base.Columns["TotFreeQtyUnit2"];
                this.columnTotalQty = base.Columns["TotalQty"];
                this.columnpTotalQty = base.Columns["pTotalQty"];
                this.columnTotalQtyUnit2 = base.Columns["TotalQtyUnit2"];
                this.columnpTotalQtyUnit2 = base.Columns["pTotalQtyUnit2"];
                this.columnCauseOfVirtual = base.Columns["CauseOfVirtual"];
                this.columnQtyInNos = base.Columns["QtyInNos"];
            }
            
            /// <summary>
            /// Lets base.Clone and Copy create a DetailInDataTable; the cast in Clone depends on
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailInDataTable();
            }
            
            /// <summary>
            /// Makes a copy with the schema but no rows. InitVars on the copy is what makes
            /// QtyInNosColumn and the other column fields of the copy return the copy's columns
            /// rather than this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailInDataTable cln = ((DetailInDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Appends a row made by this table and puts it in the Added state. Rows.Add throws for
            /// a row that already belongs to a table, including this one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailInRow(DetailInRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Returns the column field directly, so it reflects the last binding made by InitVars.
            /// It can be used in Select filters, in row indexers or to set column properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyInNosColumn {
                get {
                    return this.columnQtyInNos;
                }
            }
        }
        
        /// <summary>
        /// Set by InitClass and reset by InitVars(bool); the DetailOut property below simply
        /// returns it.
        /// </summary>
        private DetailOutDataTable tableDetailOut;
        
        /// <summary>
        /// Returns the live table held by this data set, so rows added through the property become
        /// part of the data set's contents. Browsable(false) hides the property from designer
        /// property grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DetailOutDataTable DetailOut {
            get {
                return this.tableDetailOut;
            }
        }
        
        /// <summary>
        /// Set by InitClass and reset by InitVars(bool) from the table named "ProdUnique_In".
        /// </summary>
        private ProdUnique_InDataTable tableProdUnique_In;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ProdUnique_InDataTable ProdUnique_In {
            get {
                return this.tableProdUnique_In;
            }
        }
        
        /// <summary>
        /// Set by InitClass and reset by InitVars(bool) from the table named "DetailIn".
        /// </summary>
        private DetailInDataTable tableDetailIn;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DetailInDataTable DetailIn {
            get {
                return this.tableDetailIn;
            }
        }
        
        /// <summary>
        /// Builds the data set's schema between BeginInit and EndInit. InitClass creates the three
        /// tables and registers them with the data set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsProdConversion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Names the data set, turns constraint checking on, and adds DetailOut, ProdUnique_In and
        /// DetailIn in that order, which gives them Tables indexes 0, 1 and 2. No relations are
        /// added here, so this method does not link the tables to one another.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsProdConversion";
            // With EnforceConstraints true, any unique or foreign-key constraint on these tables
            // is checked as rows are added or changed, and a violation throws instead of leaving
            // bad rows in place.
            this.EnforceConstraints = true;
            // Each table is created before it is added, so its constructor has already set its
            // name and built its columns when the data set receives it.
            this.tableDetailOut = new DetailOutDataTable();
            base.Tables.Add(this.tableDetailOut);
            this.tableProdUnique_In = new ProdUnique_InDataTable();
            base.Tables.Add(this.tableProdUnique_In);
            this.tableDetailIn = new DetailInDataTable();
            base.Tables.Add(this.tableDetailIn);
        }
        
        /// <summary>
        /// Rebinds both the data set's table fields and each table's column fields; this is the
        /// same as calling InitVars(true).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Finds each table again by name and stores it in its field. With initTable true, it also
        /// asks each table it finds to rebind its column fields. A name that is missing from Tables
        /// yields null, which the null tests skip, and the matching property then returns null. A
        /// table with the right name but another type makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableDetailOut = ((DetailOutDataTable)(base.Tables["DetailOut"]));
            if ((initTable == true)) {
                if ((this.tableDetailOut != null)) {
                    this.tableDetailOut.InitVars();
                }
            }
            this.tableProdUnique_In = ((ProdUnique_InDataTable)(base.Tables["ProdUnique_In"]));
            if ((initTable == true)) {
                if ((this.tableProdUnique_In != null)) {
                    this.tableProdUnique_In.InitVars();
                }
            }
            this.tableDetailIn = ((DetailInDataTable)(base.Tables["DetailIn"]));
            if ((initTable == true)) {
                if ((this.tableDetailIn != null)) {
                    this.tableDetailIn.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Copies the data set's schema without its data through base.Clone. It then calls InitVars
        /// on the copy, so the copy's DetailOut, ProdUnique_In and DetailIn properties and their
        /// column fields refer to the copy's own tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsProdConversion cln = ((dsProdConversion)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Signature for the DetailOut row events. The argument carries the typed DetailOutRow and
        /// the DataRowAction that caused the event.
        /// </summary>
        public delegate void DetailOutRowChangeEventHandler(object sender, DetailOutRowChangeEvent e);
        
        /// <summary>
        /// Signature of the four ProdUnique_In row events raised from the OnRow overrides above,
        /// where the sender is the ProdUnique_InDataTable itself.
        /// </summary>
        public delegate void ProdUnique_InRowChangeEventHandler(object sender, ProdUnique_InRowChangeEvent e);
        
        /// <summary>
        /// Type of the DetailIn row events and of the four delegate fields (ho, hp, hq, hr) that
        /// store their subscribers.
        /// </summary>
        public delegate void DetailInRowChangeEventHandler(object sender, DetailInRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailOutRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds a typed reference to the owning table, taken once in the constructor, so
            /// members of this row can reach DetailOutDataTable members without casting Table each
            /// time.
            /// </summary>
            private DetailOutDataTable tableDetailOut;
            
            /// <summary>
            /// The constructor is internal, so rows come only from the table's row builder. Table
            /// is already the table that made the row, which is why the cast to DetailOutDataTable
            /// holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailOutRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailOut = ((DetailOutDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DetailOutRowChangeEvent : global::System.EventArgs {
            
            private DetailOutRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The row and the action are fixed when the argument is built and are exposed
            /// read-only, so handlers that share one argument object see the same values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOutRowChangeEvent(DetailOutRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOutRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction passed on from the DataTable event, such as Add, Change or Delete.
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
        public partial class ProdUnique_InRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds a typed reference to the owning ProdUnique_InDataTable, taken once in the
            /// constructor.
            /// </summary>
            private ProdUnique_InDataTable tableProdUnique_In;
            
            /// <summary>
            /// Only the table's NewRowFromBuilder calls this constructor, so Table is always a
            /// ProdUnique_InDataTable here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProdUnique_InRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProdUnique_In = ((ProdUnique_InDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ProdUnique_InRowChangeEvent : global::System.EventArgs {
            
            private ProdUnique_InRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by each of the four OnRow overrides of ProdUnique_InDataTable from the base
            /// event's row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProdUnique_InRowChangeEvent(ProdUnique_InRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProdUnique_InRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction the base DataTable event reported for the change.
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
        public partial class DetailInRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds a typed reference to the owning DetailInDataTable, taken once in the
            /// constructor.
            /// </summary>
            private DetailInDataTable tableDetailIn;
            
            /// <summary>
            /// The constructor is internal, so DetailIn rows come only from the table's row
            /// builder, and the cast of Table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailInRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailIn = ((DetailInDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DetailInRowChangeEvent : global::System.EventArgs {
            
            private DetailInRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action unchanged; a null row is accepted and passed through to
            /// Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInRowChangeEvent(DetailInRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailInRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction carried over from the DataTable event.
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
