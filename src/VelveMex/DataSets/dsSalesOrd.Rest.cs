// The rest of the typed data set dsSalesOrd: the members its generated pieces (dsSalesOrd.*.cs) use and none of them
// declares (the data set itself, its rows, row events and delegates, and the missing table members).
namespace VelveMex.DataSets {
    
    
    public partial class dsSalesOrd {
        
        public partial class DetailDataTable {
            /// <summary>
            /// Each field holds one DataColumn of the Detail table. None gets a value where it is
            /// declared, so each stays null until it is assigned, and SchemeColumn hands out
            /// columnScheme as it stands at that moment.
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
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnDueQty;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnFKSalesOrdID;
            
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
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnNetSalesRate;
            
            private global::System.Data.DataColumn columnOrderedQty;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnPrevQty;
            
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
            
            private global::System.Data.DataColumn columnRemarks;
            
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
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            /// <summary>
            /// The fields from columnpFreeQty on repeat earlier names with a leading lowercase p.
            /// They are separate columns, each with its own field, and must not be treated as
            /// aliases of the unprefixed ones.
            /// </summary>
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            /// <summary>
            /// Typed Detail row events. A handler gets a DetailRowChangeEvent that already holds
            /// the row as a DetailRow, plus the DataRowAction, so it needs no cast of its own.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowChanging;
            
            public event DetailRowChangeEventHandler DetailRowChanged;
            
            public event DetailRowChangeEventHandler DetailRowDeleting;
            
            public event DetailRowChangeEventHandler DetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable() {
                this.TableName = "Detail";
                this.BeginInit();
                this.InitClass();
                this.InitExpressions();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchemeColumn {
                get {
                    return this.columnScheme;
                }
            }
        }
        
        public partial class TransactionDataTable {
            /// <summary>
            /// One DataColumn per Transaction column. These fields start out null, like the Detail
            /// fields, and only hold columns once assigned.
            /// </summary>
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnCashDisc;
            
            private global::System.Data.DataColumn columnCashDiscAmt;
            
            private global::System.Data.DataColumn columnCashDiscType;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnCustomer;
            
            private global::System.Data.DataColumn columnCustomerAdd;
            
            private global::System.Data.DataColumn columnCustomerRegNo;
            
            private global::System.Data.DataColumn columnCustomerType;
            
            private global::System.Data.DataColumn columnDATE_MODIFIED;
            
            private global::System.Data.DataColumn columnDeliveryDate;
            
            private global::System.Data.DataColumn columnDocType;
            
            private global::System.Data.DataColumn columnDocTypeDesc;
            
            private global::System.Data.DataColumn columnDraftMode;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnEntryNo;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnFKCustomerID;
            
            private global::System.Data.DataColumn columnFKRcptID;
            
            private global::System.Data.DataColumn columnFKRcptSrID;
            
            private global::System.Data.DataColumn columnFKReferByID1;
            
            private global::System.Data.DataColumn columnFKReferByID2;
            
            private global::System.Data.DataColumn columnFKReferByID3;
            
            private global::System.Data.DataColumn columnFKSalesPerID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnFKUserID;
            
            private global::System.Data.DataColumn columnFrequency;
            
            private global::System.Data.DataColumn columnGRDate;
            
            private global::System.Data.DataColumn columnGRNo;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnICAmt;
            
            private global::System.Data.DataColumn columnLicense_1;
            
            private global::System.Data.DataColumn columnLicense_2;
            
            private global::System.Data.DataColumn columnLicense_3;
            
            private global::System.Data.DataColumn columnLicense_4;
            
            private global::System.Data.DataColumn columnLicense_5;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnNetAmt;
            
            private global::System.Data.DataColumn columnNoOfDays;
            
            private global::System.Data.DataColumn columnOrderMode;
            
            private global::System.Data.DataColumn columnOrderNo;
            
            private global::System.Data.DataColumn columnPKSalesOrdID;
            
            private global::System.Data.DataColumn columnPRINT_COUNT;
            
            private global::System.Data.DataColumn columnPhone1;
            
            private global::System.Data.DataColumn columnPhone2;
            
            private global::System.Data.DataColumn columnPincode;
            
            private global::System.Data.DataColumn columnPrevCustID;
            
            private global::System.Data.DataColumn columnReferBy1;
            
            private global::System.Data.DataColumn columnReferBy2;
            
            private global::System.Data.DataColumn columnReferBy3;
            
            private global::System.Data.DataColumn columnSalesPerson;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnStation;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnStatusMessage;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnTotalAmt;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnTrnStatus;
            
            private global::System.Data.DataColumn columnUserName;
            
            /// <summary>
            /// Transaction declares only changing and changed events. Detail and ReferBy also
            /// declare deleting and deleted events.
            /// </summary>
            public event TransactionRowChangeEventHandler TransactionRowChanging;
            
            public event TransactionRowChangeEventHandler TransactionRowChanged;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionDataTable() {
                this.TableName = "Transaction";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransactionRow this[int index] {
                get {
                    return ((TransactionRow)(this.Rows[index]));
                }
            }
        }
        
        public partial class ReferByDataTable {
            /// <summary>
            /// ReferBy's four typed events. The On... overrides below raise each one after the base
            /// DataTable has raised its matching untyped event.
            /// </summary>
            public event ReferByRowChangeEventHandler ReferByRowChanging;
            
            public event ReferByRowChangeEventHandler ReferByRowChanged;
            
            public event ReferByRowChangeEventHandler ReferByRowDeleting;
            
            public event ReferByRowChangeEventHandler ReferByRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReferByRow this[int index] {
                get {
                    return ((ReferByRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReferByRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReferByRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReferByDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReferByDataTable cln = ((ReferByDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReferByRow NewReferByRow() {
                return ((ReferByRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReferByRow(ReferByRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReferByRow(ReferByRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReferByRowChanged != null)) {
                    this.ReferByRowChanged(this, new ReferByRowChangeEvent(((ReferByRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReferByRowChanging != null)) {
                    this.ReferByRowChanging(this, new ReferByRowChangeEvent(((ReferByRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReferByRowDeleted != null)) {
                    this.ReferByRowDeleted(this, new ReferByRowChangeEvent(((ReferByRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReferByRowDeleting != null)) {
                    this.ReferByRowDeleting(this, new ReferByRowChangeEvent(((ReferByRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFKReferByID = new global::System.Data.DataColumn("FKReferByID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKReferByID);
                this.columnReferBy = new global::System.Data.DataColumn("ReferBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferBy);
                this.columnRateHikeBy = new global::System.Data.DataColumn("RateHikeBy", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRateHikeBy);
                this.columnSrNo = new global::System.Data.DataColumn("SrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrNo);
                this.columnModeForm = new global::System.Data.DataColumn("ModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeForm);
                this.columnPrevModeForm = new global::System.Data.DataColumn("PrevModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevModeForm);
                this.columnpFKReferByID = new global::System.Data.DataColumn("pFKReferByID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpFKReferByID);
            }
        }
        
        /// <summary>
        /// Assigned by InitClass when the data set is built, and reassigned by InitVars so that a
        /// clone points at its own table.
        /// </summary>
        private DetailDataTable tableDetail;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DetailDataTable Detail {
            get {
                return this.tableDetail;
            }
        }
        
        private TransactionDataTable tableTransaction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TransactionDataTable Transaction {
            get {
                return this.tableTransaction;
            }
        }
        
        private ReferByDataTable tableReferBy;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ReferByDataTable ReferBy {
            get {
                return this.tableReferBy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsSalesOrd() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsSalesOrd";
            this.EnforceConstraints = true;
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
            this.tableTransaction = new TransactionDataTable();
            base.Tables.Add(this.tableTransaction);
            this.tableReferBy = new ReferByDataTable();
            base.Tables.Add(this.tableReferBy);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
            this.tableTransaction = ((TransactionDataTable)(base.Tables["Transaction"]));
            if ((initTable == true)) {
                if ((this.tableTransaction != null)) {
                    this.tableTransaction.InitVars();
                }
            }
            this.tableReferBy = ((ReferByDataTable)(base.Tables["ReferBy"]));
            if ((initTable == true)) {
                if ((this.tableReferBy != null)) {
                    this.tableReferBy.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsSalesOrd cln = ((dsSalesOrd)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Handler shapes for the typed events; the second argument carries the typed row and the
        /// DataRowAction.
        /// </summary>
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
        
        public delegate void TransactionRowChangeEventHandler(object sender, TransactionRowChangeEvent e);
        
        public delegate void ReferByRowChangeEventHandler(object sender, ReferByRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DetailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, taken once in the constructor so the row can
            /// use it without casting.
            /// </summary>
            private DetailDataTable tableDetail;
            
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
            /// Row and action are set once by the constructor and only read afterwards, so the
            /// event arguments do not change while handlers run.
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
        public partial class TransactionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning Transaction table, cached when the row is built.
            /// </summary>
            private TransactionDataTable tableTransaction;
            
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
            /// Holds the row and action of one Transaction row event; neither changes after
            /// construction.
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
        public partial class ReferByRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning ReferBy table, cached when the row is built.
            /// </summary>
            private ReferByDataTable tableReferBy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReferByRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReferBy = ((ReferByDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ReferByRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the row and action that the ReferBy On... overrides pass along; neither
            /// changes after construction.
            /// </summary>
            private ReferByRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReferByRowChangeEvent(ReferByRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReferByRow Row {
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
