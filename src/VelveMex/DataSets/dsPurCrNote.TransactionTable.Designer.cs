namespace VelveMex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsPurCrNote : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TransactionDataTable : global::System.Data.TypedTableBase<TransactionRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CreditCardDateColumn {
                get {
                    return this.columnCreditCardDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FKBankCreditCardIDColumn {
                get {
                    return this.columnFKBankCreditCardID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public TransactionRow this[int index] {
                get {
                    return ((TransactionRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddTransactionRow(TransactionRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public TransactionRow AddTransactionRow(
                        long PKPurCrNoteID, 
                        long FKSeriesID, 
                        long EntryNo, 
                        System.DateTime EntryDate, 
                        long FKVendorID, 
                        string VendorCrNoteNo, 
                        System.DateTime VendorInvDate, 
                        decimal VendorInvAmt, 
                        decimal NetAmt, 
                        decimal OtherAdjAmt, 
                        bool DraftMode, 
                        string Vendor, 
                        string CrNoteNo, 
                        string Series, 
                        decimal CashDisc, 
                        string CashDiscType, 
                        decimal CashDiscAmt, 
                        long FKUserID, 
                        decimal ICAmt, 
                        decimal ExciseAmt, 
                        decimal GrossAmt, 
                        decimal TradeDisc, 
                        decimal SchemeDisc, 
                        decimal LotDisc, 
                        decimal TaxAmt, 
                        decimal TotalAmt, 
                        decimal AdjAmt, 
                        string Station, 
                        string State, 
                        string Phone1, 
                        string Phone2, 
                        string Address, 
                        string UserName, 
                        System.DateTime DATE_MODIFIED, 
                        string License_1, 
                        string License_2, 
                        string License_3, 
                        string License_4, 
                        string License_5, 
                        bool PostInAc, 
                        long FKAccountID, 
                        string TrnStatus, 
                        string StatusMessage, 
                        int PRINT_COUNT, 
                        string Alias, 
                        long FKReferByID1, 
                        string ReferBy1, 
                        long FKReferByID2, 
                        string ReferBy2, 
                        long FKReferByID3, 
                        string ReferBy3, 
                        bool Cash, 
                        decimal CashAmt, 
                        bool Credit, 
                        decimal CreditAmt, 
                        System.DateTime CreditDate, 
                        bool Cheque, 
                        decimal ChequeAmt, 
                        string ChequeNo, 
                        System.DateTime ChequeDate, 
                        long FKBankChequeID, 
                        bool CreditCard, 
                        decimal CreditCardAmt, 
                        string CreditCardNo, 
                        System.DateTime CreditCardDate, 
                        long FKBankCreditCardID) {
                TransactionRow rowTransactionRow = ((TransactionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PKPurCrNoteID,
                        FKSeriesID,
                        EntryNo,
                        EntryDate,
                        FKVendorID,
                        VendorCrNoteNo,
                        VendorInvDate,
                        VendorInvAmt,
                        NetAmt,
                        OtherAdjAmt,
                        DraftMode,
                        Vendor,
                        CrNoteNo,
                        Series,
                        CashDisc,
                        CashDiscType,
                        CashDiscAmt,
                        FKUserID,
                        ICAmt,
                        ExciseAmt,
                        GrossAmt,
                        TradeDisc,
                        SchemeDisc,
                        LotDisc,
                        TaxAmt,
                        TotalAmt,
                        AdjAmt,
                        Station,
                        State,
                        Phone1,
                        Phone2,
                        Address,
                        UserName,
                        DATE_MODIFIED,
                        License_1,
                        License_2,
                        License_3,
                        License_4,
                        License_5,
                        PostInAc,
                        FKAccountID,
                        TrnStatus,
                        StatusMessage,
                        PRINT_COUNT,
                        Alias,
                        FKReferByID1,
                        ReferBy1,
                        FKReferByID2,
                        ReferBy2,
                        FKReferByID3,
                        ReferBy3,
                        Cash,
                        CashAmt,
                        Credit,
                        CreditAmt,
                        CreditDate,
                        Cheque,
                        ChequeAmt,
                        ChequeNo,
                        ChequeDate,
                        FKBankChequeID,
                        CreditCard,
                        CreditCardAmt,
                        CreditCardNo,
                        CreditCardDate,
                        FKBankCreditCardID};
                rowTransactionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTransactionRow);
                return rowTransactionRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                TransactionDataTable cln = ((TransactionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransactionDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPKPurCrNoteID = base.Columns["PKPurCrNoteID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnEntryNo = base.Columns["EntryNo"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnFKVendorID = base.Columns["FKVendorID"];
                this.columnVendorCrNoteNo = base.Columns["VendorCrNoteNo"];
                this.columnVendorInvDate = base.Columns["VendorInvDate"];
                this.columnVendorInvAmt = base.Columns["VendorInvAmt"];
                this.columnNetAmt = base.Columns["NetAmt"];
                this.columnOtherAdjAmt = base.Columns["OtherAdjAmt"];
                this.columnDraftMode = base.Columns["DraftMode"];
                this.columnVendor = base.Columns["Vendor"];
                this.columnCrNoteNo = base.Columns["CrNoteNo"];
                this.columnSeries = base.Columns["Series"];
                this.columnCashDisc = base.Columns["CashDisc"];
                this.columnCashDiscType = base.Columns["CashDiscType"];
                this.columnCashDiscAmt = base.Columns["CashDiscAmt"];
                this.columnFKUserID = base.Columns["FKUserID"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnTotalAmt = base.Columns["TotalAmt"];
                this.columnAdjAmt = base.Columns["AdjAmt"];
                this.columnStation = base.Columns["Station"];
                this.columnState = base.Columns["State"];
                this.columnPhone1 = base.Columns["Phone1"];
                this.columnPhone2 = base.Columns["Phone2"];
                this.columnAddress = base.Columns["Address"];
                this.columnUserName = base.Columns["UserName"];
                this.columnDATE_MODIFIED = base.Columns["DATE_MODIFIED"];
                this.columnLicense_1 = base.Columns["License 1"];
                this.columnLicense_2 = base.Columns["License 2"];
                this.columnLicense_3 = base.Columns["License 3"];
                this.columnLicense_4 = base.Columns["License 4"];
                this.columnLicense_5 = base.Columns["License 5"];
                this.columnPostInAc = base.Columns["PostInAc"];
                this.columnFKAccountID = base.Columns["FKAccountID"];
                this.columnTrnStatus = base.Columns["TrnStatus"];
                this.columnStatusMessage = base.Columns["StatusMessage"];
                this.columnPRINT_COUNT = base.Columns["PRINT_COUNT"];
                this.columnAlias = base.Columns["Alias"];
                this.columnFKReferByID1 = base.Columns["FKReferByID1"];
                this.columnReferBy1 = base.Columns["ReferBy1"];
                this.columnFKReferByID2 = base.Columns["FKReferByID2"];
                this.columnReferBy2 = base.Columns["ReferBy2"];
                this.columnFKReferByID3 = base.Columns["FKReferByID3"];
                this.columnReferBy3 = base.Columns["ReferBy3"];
                this.columnCash = base.Columns["Cash"];
                this.columnCashAmt = base.Columns["CashAmt"];
                this.columnCredit = base.Columns["Credit"];
                this.columnCreditAmt = base.Columns["CreditAmt"];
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
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnPKPurCrNoteID = new global::System.Data.DataColumn("PKPurCrNoteID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKPurCrNoteID);
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnEntryNo = new global::System.Data.DataColumn("EntryNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryNo);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnFKVendorID = new global::System.Data.DataColumn("FKVendorID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKVendorID);
                this.columnVendorCrNoteNo = new global::System.Data.DataColumn("VendorCrNoteNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorCrNoteNo);
                this.columnVendorInvDate = new global::System.Data.DataColumn("VendorInvDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorInvDate);
                this.columnVendorInvAmt = new global::System.Data.DataColumn("VendorInvAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorInvAmt);
                this.columnNetAmt = new global::System.Data.DataColumn("NetAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetAmt);
                this.columnOtherAdjAmt = new global::System.Data.DataColumn("OtherAdjAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherAdjAmt);
                this.columnDraftMode = new global::System.Data.DataColumn("DraftMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDraftMode);
                this.columnVendor = new global::System.Data.DataColumn("Vendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor);
                this.columnCrNoteNo = new global::System.Data.DataColumn("CrNoteNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrNoteNo);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnCashDisc = new global::System.Data.DataColumn("CashDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDisc);
                this.columnCashDiscType = new global::System.Data.DataColumn("CashDiscType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscType);
                this.columnCashDiscAmt = new global::System.Data.DataColumn("CashDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscAmt);
                this.columnFKUserID = new global::System.Data.DataColumn("FKUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKUserID);
                this.columnICAmt = new global::System.Data.DataColumn("ICAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICAmt);
                this.columnExciseAmt = new global::System.Data.DataColumn("ExciseAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExciseAmt);
                this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossAmt);
                this.columnTradeDisc = new global::System.Data.DataColumn("TradeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeDisc);
                this.columnSchemeDisc = new global::System.Data.DataColumn("SchemeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchemeDisc);
                this.columnLotDisc = new global::System.Data.DataColumn("LotDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotDisc);
                this.columnTaxAmt = new global::System.Data.DataColumn("TaxAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxAmt);
                this.columnTotalAmt = new global::System.Data.DataColumn("TotalAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmt);
                this.columnAdjAmt = new global::System.Data.DataColumn("AdjAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdjAmt);
                this.columnStation = new global::System.Data.DataColumn("Station", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStation);
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnPhone1 = new global::System.Data.DataColumn("Phone1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone1);
                this.columnPhone2 = new global::System.Data.DataColumn("Phone2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone2);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnDATE_MODIFIED = new global::System.Data.DataColumn("DATE_MODIFIED", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_MODIFIED);
                this.columnLicense_1 = new global::System.Data.DataColumn("License 1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicense_1);
                this.columnLicense_2 = new global::System.Data.DataColumn("License 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicense_2);
                this.columnLicense_3 = new global::System.Data.DataColumn("License 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicense_3);
                this.columnLicense_4 = new global::System.Data.DataColumn("License 4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicense_4);
                this.columnLicense_5 = new global::System.Data.DataColumn("License 5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicense_5);
                this.columnPostInAc = new global::System.Data.DataColumn("PostInAc", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostInAc);
                this.columnFKAccountID = new global::System.Data.DataColumn("FKAccountID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKAccountID);
                this.columnTrnStatus = new global::System.Data.DataColumn("TrnStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrnStatus);
                this.columnStatusMessage = new global::System.Data.DataColumn("StatusMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusMessage);
                this.columnPRINT_COUNT = new global::System.Data.DataColumn("PRINT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINT_COUNT);
                this.columnAlias = new global::System.Data.DataColumn("Alias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.columnFKReferByID1 = new global::System.Data.DataColumn("FKReferByID1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKReferByID1);
                this.columnReferBy1 = new global::System.Data.DataColumn("ReferBy1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferBy1);
                this.columnFKReferByID2 = new global::System.Data.DataColumn("FKReferByID2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKReferByID2);
                this.columnReferBy2 = new global::System.Data.DataColumn("ReferBy2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferBy2);
                this.columnFKReferByID3 = new global::System.Data.DataColumn("FKReferByID3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKReferByID3);
                this.columnReferBy3 = new global::System.Data.DataColumn("ReferBy3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferBy3);
                this.columnCash = new global::System.Data.DataColumn("Cash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCash);
                this.columnCashAmt = new global::System.Data.DataColumn("CashAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashAmt);
                this.columnCredit = new global::System.Data.DataColumn("Credit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCredit);
                this.columnCreditAmt = new global::System.Data.DataColumn("CreditAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditAmt);
                this.columnCreditDate = new global::System.Data.DataColumn("CreditDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditDate);
                this.columnCheque = new global::System.Data.DataColumn("Cheque", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheque);
                this.columnChequeAmt = new global::System.Data.DataColumn("ChequeAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChequeAmt);
                this.columnChequeNo = new global::System.Data.DataColumn("ChequeNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChequeNo);
                this.columnChequeDate = new global::System.Data.DataColumn("ChequeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChequeDate);
                this.columnFKBankChequeID = new global::System.Data.DataColumn("FKBankChequeID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKBankChequeID);
                this.columnCreditCard = new global::System.Data.DataColumn("CreditCard", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCard);
                this.columnCreditCardAmt = new global::System.Data.DataColumn("CreditCardAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardAmt);
                this.columnCreditCardNo = new global::System.Data.DataColumn("CreditCardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardNo);
                this.columnCreditCardDate = new global::System.Data.DataColumn("CreditCardDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardDate);
                this.columnFKBankCreditCardID = new global::System.Data.DataColumn("FKBankCreditCardID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKBankCreditCardID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public TransactionRow NewTransactionRow() {
                return ((TransactionRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransactionRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TransactionRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TransactionRowChanged != null)) {
                    this.TransactionRowChanged(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TransactionRowChanging != null)) {
                    this.TransactionRowChanging(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TransactionRowDeleted != null)) {
                    this.TransactionRowDeleted(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TransactionRowDeleting != null)) {
                    this.TransactionRowDeleting(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
#pragma warning restore 1591
