// The rest of the typed data set dsPurRtn: the members its generated pieces (dsPurRtn.*.cs) use and none of them
// declares (the data set itself, its rows, row events and delegates, and the missing table members).
namespace VelveMex.DataSets {
    
    
    public partial class dsPurRtn {
        
        public partial class Price_DiffDataTable {
            /// <summary>
            /// Raised by OnRowChanging after the untyped RowChanging handlers have run, with e.Row
            /// already cast to Price_DiffRow. An exception thrown by a handler propagates out of
            /// the call that made the change, such as AddPrice_DiffRow or a column assignment.
            /// </summary>
            public event Price_DiffRowChangeEventHandler Price_DiffRowChanging;
            
            /// <summary>
            /// Raised by OnRowChanged once the change has been applied. The event's Action tells
            /// the kind of change, for example DataRowAction.Add when AddPrice_DiffRow puts a new
            /// row into the table.
            /// </summary>
            public event Price_DiffRowChangeEventHandler Price_DiffRowChanged;
            
            /// <summary>
            /// Raised by OnRowDeleting before a row is deleted. This happens both for
            /// DataRow.Delete and for RemovePrice_DiffRow, so handlers can still read the row's
            /// current values.
            /// </summary>
            public event Price_DiffRowChangeEventHandler Price_DiffRowDeleting;
            
            /// <summary>
            /// Raised by OnRowDeleted after the deletion. For a row deleted with Delete, reading
            /// its current values here throws DeletedRowInaccessibleException, but its Original
            /// version stays readable until AcceptChanges.
            /// </summary>
            public event Price_DiffRowChangeEventHandler Price_DiffRowDeleted;
            
            /// <summary>
            /// Builds the empty Price_Diff table. The name is set first, and then InitClass
            /// declares the table's schema inside a BeginInit/EndInit pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DiffDataTable() {
                // This name is the key that dsPurRtn.InitVars passes to Tables["Price_Diff"]. If
                // the name differed, that lookup would return null, and the Price_Diff property of
                // a cloned data set would be null.
                this.TableName = "Price_Diff";
                // BeginInit holds back the finishing of what InitClass declares, such as
                // constraints and expression columns, until EndInit, so InitClass can add them in
                // any order.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked deleted but not yet accepted. For
            /// example, with 3 rows and one Delete call, Count stays 3 until AcceptChanges brings
            /// it to 2. Browsable(false) keeps the property out of designer property lists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at a position, typed as Price_DiffRow. The cast holds because
            /// NewRowFromBuilder builds every row of this table. An index below 0, or at or above
            /// Count, makes Rows throw IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DiffRow this[int index] {
                get {
                    return ((Price_DiffRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// DataTable.NewRow calls this to build each row, so every row the table creates,
            /// including rows made while loading data, is a Price_DiffRow. The casts in the typed
            /// indexer and in the event overrides depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Price_DiffRow(builder);
            }
            
            /// <summary>
            /// Tells the base class which row type to use when it creates row arrays. As a result,
            /// the array that Select returns can be cast to Price_DiffRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Price_DiffRow);
            }
            
            /// <summary>
            /// The row should come from this table's NewRow and still be detached. Rows.Add throws
            /// ArgumentNullException for null and ArgumentException if the row is already in this
            /// or another table. Because dsPurRtn turns EnforceConstraints on, a constraint
            /// violation throws here too. On success it raises Price_DiffRowChanging and
            /// Price_DiffRowChanged with Action Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPrice_DiffRow(Price_DiffRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it deleted, which is the
            /// same as Delete followed by AcceptChanges on that row. No pending deletion is left
            /// for a later update to send, and Price_DiffRowDeleting and Price_DiffRowDeleted are
            /// raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePrice_DiffRow(Price_DiffRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Calls the base method first, so handlers on the untyped RowChanged event run before
            /// any Price_DiffRowChanged handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The event field is null when nobody has subscribed, so no event object is
                // allocated for each change in that case.
                if ((this.Price_DiffRowChanged != null)) {
                    this.Price_DiffRowChanged(this, new Price_DiffRowChangeEvent(((Price_DiffRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: untyped RowChanging handlers run first, and then
            /// Price_DiffRowChanging gets the row cast to Price_DiffRow along with the same Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Price_DiffRowChanging != null)) {
                    this.Price_DiffRowChanging(this, new Price_DiffRowChangeEvent(((Price_DiffRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes the base RowDeleted notification on to Price_DiffRowDeleted, with the typed
            /// row and the action, after the untyped handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Price_DiffRowDeleted != null)) {
                    this.Price_DiffRowDeleted(this, new Price_DiffRowChangeEvent(((Price_DiffRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Passes the base RowDeleting notification on to Price_DiffRowDeleting. This happens
            /// before the row's state changes, so handlers still see the row as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Price_DiffRowDeleting != null)) {
                    this.Price_DiffRowDeleting(this, new Price_DiffRowChangeEvent(((Price_DiffRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class DetailDataTable {
            /// <summary>
            /// Private DataColumn references for the Detail table, one field per column. Fields
            /// with the lower-case p prefix, such as columnpQty and columnpTotalQty, are distinct
            /// from columnQty, columnTotalQty and the other names they echo, so each one has to be
            /// edited on its own.
            /// </summary>
            private global::System.Data.DataColumn columnAdSCRate;
            
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnCategoryGroup;
            
            private global::System.Data.DataColumn columnCauseOfVirtual;
            
            private global::System.Data.DataColumn columnCharged;
            
            private global::System.Data.DataColumn columnChargedRate;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnDueQty;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnFKChallanID;
            
            private global::System.Data.DataColumn columnFKInvoiceID;
            
            private global::System.Data.DataColumn columnFKInvoiceSrID;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnFKReplID;
            
            private global::System.Data.DataColumn columnFKReplSrID;
            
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
            
            private global::System.Data.DataColumn columnProdCostRate;
            
            private global::System.Data.DataColumn columnProdDistributionRate;
            
            private global::System.Data.DataColumn columnProdMRP;
            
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
            
            private global::System.Data.DataColumn columnRefInvoiceNo;
            
            private global::System.Data.DataColumn columnRemarks;
            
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
            
            private global::System.Data.DataColumn columnTranName;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnpFKLocationID;
            
            private global::System.Data.DataColumn columnpFKLotID;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpReturnTypeID;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            /// <summary>
            /// Raised by OnRowChanging, after the untyped RowChanging handlers, with the row cast
            /// to DetailRow. An exception thrown by a handler propagates out of the call that made
            /// the change.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowChanging;
            
            /// <summary>
            /// Raised by OnRowChanged once the change is applied, for example with Action Add after
            /// AddDetailRow has put a row into the table.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowChanged;
            
            /// <summary>
            /// Raised by OnRowDeleting before a row is deleted with Delete or removed with
            /// RemoveDetailRow.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowDeleting;
            
            /// <summary>
            /// Raised by OnRowDeleted after the deletion. A row deleted with Delete can be read
            /// here only through its Original version.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowDeleted;
            
            /// <summary>
            /// Builds the empty Detail table: it sets the name and then runs InitClass between
            /// BeginInit and EndInit, so the schema is completed together at EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable() {
                // Must match the "Detail" key in dsPurRtn.InitVars. Otherwise that lookup returns
                // null, and the Detail property is null once InitVars has run again, as it does
                // during Clone.
                this.TableName = "Detail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Counts rows marked deleted until AcceptChanges removes them. A loop from 0 to Count
            /// - 1 can therefore reach a deleted row, and reading that row's current values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Looks a row up by position and casts it to DetailRow. An index out of range makes
            /// Rows throw IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// DataTable.NewRow builds each row through this method, which is why the casts to
            /// DetailRow in the indexer and the event overrides hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            /// <summary>
            /// Lets the base class create DetailRow arrays, so the results of Select can be cast to
            /// DetailRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            /// <summary>
            /// DataTable.Clone and Copy create their new table through this method, so the copy is
            /// a DetailDataTable and the cast in Clone succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }
            
            /// <summary>
            /// base.Clone copies the schema, but no rows, into a table made by CreateInstance.
            /// InitVars is then called on the copy before it is returned, the same step
            /// dsPurRtn.InitVars takes for each of its tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                // Runs on the copy, not on this table, so this table's own members stay as they
                // were.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Follows the same rules as AddPrice_DiffRow: the row must be a detached row from this
            /// table's NewRow, ArgumentException is thrown if it is already in a table, and
            /// constraints are checked because EnforceConstraints is on. It raises
            /// DetailRowChanging and DetailRowChanged with Action Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it deleted, and raises DetailRowDeleting
            /// and DetailRowDeleted. Afterwards the row is detached and no deletion is left
            /// pending.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Calls the base first and then raises DetailRowChanged with the row as a DetailRow.
            /// The null test avoids creating the event object when nobody has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowChanging handlers run first, and then DetailRowChanging receives the
            /// typed row and its Action.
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
            /// Passes RowDeleting on to DetailRowDeleting, before the row's state changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
        }
        
        /// <summary>
        /// Cached reference to the data set's Price_Diff table. It is set in InitClass and set
        /// again by name in InitVars, and the Price_Diff property returns it without a lookup.
        /// </summary>
        private Price_DiffDataTable tablePrice_Diff;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public Price_DiffDataTable Price_Diff {
            get {
                return this.tablePrice_Diff;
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
        /// Builds the data set with both tables. BeginInit and EndInit bracket InitClass so the
        /// schema is completed at EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsPurRtn() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Names the data set, turns on constraint checking and creates both tables, caching each
        /// one in its field before adding it to Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsPurRtn";
            // With this on, an Add or an edit that breaks a constraint throws straight away
            // instead of waiting until constraints are turned back on.
            this.EnforceConstraints = true;
            // Price_Diff is added before Detail, so Tables[0] is Price_Diff and Tables[1] is
            // Detail.
            this.tablePrice_Diff = new Price_DiffDataTable();
            base.Tables.Add(this.tablePrice_Diff);
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also asks each table to refresh its own members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Rebinds the table fields by name from Tables, as Clone needs. With initTable false, only
        /// the data set's two fields are reset and the tables' own InitVars calls are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Tables["Price_Diff"] returns null when no table has that name; the field is then
            // null and the table step below is skipped. A table with that name but of another type
            // makes the cast throw InvalidCastException.
            this.tablePrice_Diff = ((Price_DiffDataTable)(base.Tables["Price_Diff"]));
            if ((initTable == true)) {
                if ((this.tablePrice_Diff != null)) {
                    this.tablePrice_Diff.InitVars();
                }
            }
            // The same lookup for Detail. The two tables are handled separately, so one being
            // absent does not stop the other from being bound.
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema without any data. InitVars then points Price_Diff and
        /// Detail at the copy's own tables and lets each table refresh itself. For example, after
        /// cln = ds.Clone(), cln.Detail is the table found in cln.Tables, not ds.Detail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsPurRtn cln = ((dsPurRtn)(base.Clone()));
            // Resolves the fields against cln.Tables, the collection that holds the copied tables.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Handler type for the four row events of Price_DiffDataTable. The e argument carries the
        /// typed row and its DataRowAction.
        /// </summary>
        public delegate void Price_DiffRowChangeEventHandler(object sender, Price_DiffRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the four row events of DetailDataTable. The e argument carries the
        /// DetailRow and its DataRowAction.
        /// </summary>
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Price_DiffRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast once when the row is built so later typed access needs no
            /// further cast.
            /// </summary>
            private Price_DiffDataTable tablePrice_Diff;
            
            /// <summary>
            /// The builder comes from Price_DiffDataTable.NewRowFromBuilder, so this.Table is that
            /// table and the cast succeeds. Because the constructor is internal, code outside the
            /// assembly has to create rows through the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Price_DiffRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrice_Diff = ((Price_DiffDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Price_DiffRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the change applies to, fixed when the object is constructed.
            /// </summary>
            private Price_DiffRow eventRow;
            
            /// <summary>
            /// The kind of change, such as Add, Change, Delete, Commit or Rollback.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DiffRowChangeEvent(Price_DiffRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Price_DiffRow Row {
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
            /// The owning Detail table, cast once in the constructor.
            /// </summary>
            private DetailDataTable tableDetail;
            
            /// <summary>
            /// Gets its builder from DetailDataTable.NewRowFromBuilder, so this.Table casts to
            /// DetailDataTable.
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
            /// The DetailRow the change applies to.
            /// </summary>
            private DetailRow eventRow;
            
            /// <summary>
            /// The action the table reported for the change, passed through unchanged from
            /// DataRowChangeEventArgs.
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
    }
}
