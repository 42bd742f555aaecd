namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalesOrd : global::System.Data.DataSet {
        public partial class TransactionDataTable : global::System.Data.TypedTableBase<TransactionRow> {
            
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
            public TransactionRow AddTransactionRow(long PKSalesOrdID, long FKSeriesID, long EntryNo, string OrderMode, System.DateTime EntryDate, long FKCustomerID, long PrevCustID, string Customer, string CustomerRegNo, string CustomerType, long FKSalesPerID, decimal GrossAmt, decimal TradeDisc, decimal TaxAmt, decimal TotalAmt, decimal NetAmt, long FKUserID, string UserName, System.DateTime DATE_MODIFIED, int PRINT_COUNT, long FKTaxID, string OrderNo, string Series, string Status, decimal SchemeDisc, decimal LotDisc, decimal CashDisc, string CashDiscType, string CustomerAdd, decimal ICAmt, decimal ExciseAmt, string Station, string State, string Phone1, string Phone2, string Address, string License_1, string License_2, string License_3, string License_4, string License_5, string Code, int NoOfDays, int Frequency, System.DateTime DeliveryDate, string DocType, string DocTypeDesc, bool DraftMode, string TrnStatus, string StatusMessage, string Alias, int Pincode, decimal CashDiscAmt, long FKReferByID1, string ReferBy1, long FKReferByID2, string ReferBy2, long FKReferByID3, string ReferBy3, string SalesPerson, long FKRcptID, long FKRcptSrID, string GRNo, System.DateTime GRDate) {
                TransactionRow rowTransactionRow = ((TransactionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PKSalesOrdID,
                        FKSeriesID,
                        EntryNo,
                        OrderMode,
                        EntryDate,
                        FKCustomerID,
                        PrevCustID,
                        Customer,
                        CustomerRegNo,
                        CustomerType,
                        FKSalesPerID,
                        GrossAmt,
                        TradeDisc,
                        TaxAmt,
                        TotalAmt,
                        NetAmt,
                        FKUserID,
                        UserName,
                        DATE_MODIFIED,
                        PRINT_COUNT,
                        FKTaxID,
                        OrderNo,
                        Series,
                        Status,
                        SchemeDisc,
                        LotDisc,
                        CashDisc,
                        CashDiscType,
                        CustomerAdd,
                        ICAmt,
                        ExciseAmt,
                        Station,
                        State,
                        Phone1,
                        Phone2,
                        Address,
                        License_1,
                        License_2,
                        License_3,
                        License_4,
                        License_5,
                        Code,
                        NoOfDays,
                        Frequency,
                        DeliveryDate,
                        DocType,
                        DocTypeDesc,
                        DraftMode,
                        TrnStatus,
                        StatusMessage,
                        Alias,
                        Pincode,
                        CashDiscAmt,
                        FKReferByID1,
                        ReferBy1,
                        FKReferByID2,
                        ReferBy2,
                        FKReferByID3,
                        ReferBy3,
                        SalesPerson,
                        FKRcptID,
                        FKRcptSrID,
                        GRNo,
                        GRDate};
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
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransactionDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPKSalesOrdID = base.Columns["PKSalesOrdID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnEntryNo = base.Columns["EntryNo"];
                this.columnOrderMode = base.Columns["OrderMode"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnFKCustomerID = base.Columns["FKCustomerID"];
                this.columnPrevCustID = base.Columns["PrevCustID"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnCustomerRegNo = base.Columns["CustomerRegNo"];
                this.columnCustomerType = base.Columns["CustomerType"];
                this.columnFKSalesPerID = base.Columns["FKSalesPerID"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnTotalAmt = base.Columns["TotalAmt"];
                this.columnNetAmt = base.Columns["NetAmt"];
                this.columnFKUserID = base.Columns["FKUserID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnDATE_MODIFIED = base.Columns["DATE_MODIFIED"];
                this.columnPRINT_COUNT = base.Columns["PRINT_COUNT"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnOrderNo = base.Columns["OrderNo"];
                this.columnSeries = base.Columns["Series"];
                this.columnStatus = base.Columns["Status"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnCashDisc = base.Columns["CashDisc"];
                this.columnCashDiscType = base.Columns["CashDiscType"];
                this.columnCustomerAdd = base.Columns["CustomerAdd"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnExciseAmt = base.Columns["ExciseAmt"];
                this.columnStation = base.Columns["Station"];
                this.columnState = base.Columns["State"];
                this.columnPhone1 = base.Columns["Phone1"];
                this.columnPhone2 = base.Columns["Phone2"];
                this.columnAddress = base.Columns["Address"];
                this.columnLicense_1 = base.Columns["License 1"];
                this.columnLicense_2 = base.Columns["License 2"];
                this.columnLicense_3 = base.Columns["License 3"];
                this.columnLicense_4 = base.Columns["License 4"];
                this.columnLicense_5 = base.Columns["License 5"];
                this.columnCode = base.Columns["Code"];
                this.columnNoOfDays = base.Columns["NoOfDays"];
                this.columnFrequency = base.Columns["Frequency"];
                this.columnDeliveryDate = base.Columns["DeliveryDate"];
                this.columnDocType = base.Columns["DocType"];
                this.columnDocTypeDesc = base.Columns["DocTypeDesc"];
                this.columnDraftMode = base.Columns["DraftMode"];
                this.columnTrnStatus = base.Columns["TrnStatus"];
                this.columnStatusMessage = base.Columns["StatusMessage"];
                this.columnAlias = base.Columns["Alias"];
                this.columnPincode = base.Columns["Pincode"];
                this.columnCashDiscAmt = base.Columns["CashDiscAmt"];
                this.columnFKReferByID1 = base.Columns["FKReferByID1"];
                this.columnReferBy1 = base.Columns["ReferBy1"];
                this.columnFKReferByID2 = base.Columns["FKReferByID2"];
                this.columnReferBy2 = base.Columns["ReferBy2"];
                this.columnFKReferByID3 = base.Columns["FKReferByID3"];
                this.columnReferBy3 = base.Columns["ReferBy3"];
                this.columnSalesPerson = base.Columns["SalesPerson"];
                this.columnFKRcptID = base.Columns["FKRcptID"];
                this.columnFKRcptSrID = base.Columns["FKRcptSrID"];
                this.columnGRNo = base.Columns["GRNo"];
                this.columnGRDate = base.Columns["GRDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnPKSalesOrdID = new global::System.Data.DataColumn("PKSalesOrdID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKSalesOrdID);
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnEntryNo = new global::System.Data.DataColumn("EntryNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryNo);
                this.columnOrderMode = new global::System.Data.DataColumn("OrderMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderMode);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnFKCustomerID = new global::System.Data.DataColumn("FKCustomerID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKCustomerID);
                this.columnPrevCustID = new global::System.Data.DataColumn("PrevCustID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevCustID);
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnCustomerRegNo = new global::System.Data.DataColumn("CustomerRegNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerRegNo);
                this.columnCustomerType = new global::System.Data.DataColumn("CustomerType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerType);
                this.columnFKSalesPerID = new global::System.Data.DataColumn("FKSalesPerID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSalesPerID);
                this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossAmt);
                this.columnTradeDisc = new global::System.Data.DataColumn("TradeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeDisc);
                this.columnTaxAmt = new global::System.Data.DataColumn("TaxAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxAmt);
                this.columnTotalAmt = new global::System.Data.DataColumn("TotalAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmt);
                this.columnNetAmt = new global::System.Data.DataColumn("NetAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetAmt);
                this.columnFKUserID = new global::System.Data.DataColumn("FKUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKUserID);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnDATE_MODIFIED = new global::System.Data.DataColumn("DATE_MODIFIED", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_MODIFIED);
                this.columnPRINT_COUNT = new global::System.Data.DataColumn("PRINT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINT_COUNT);
                this.columnFKTaxID = new global::System.Data.DataColumn("FKTaxID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKTaxID);
                this.columnOrderNo = new global::System.Data.DataColumn("OrderNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNo);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnSchemeDisc = new global::System.Data.DataColumn("SchemeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchemeDisc);
                this.columnLotDisc = new global::System.Data.DataColumn("LotDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotDisc);
                this.columnCashDisc = new global::System.Data.DataColumn("CashDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDisc);
                this.columnCashDiscType = new global::System.Data.DataColumn("CashDiscType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscType);
                this.columnCustomerAdd = new global::System.Data.DataColumn("CustomerAdd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerAdd);
                this.columnICAmt = new global::System.Data.DataColumn("ICAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICAmt);
                this.columnExciseAmt = new global::System.Data.DataColumn("ExciseAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExciseAmt);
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
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnNoOfDays = new global::System.Data.DataColumn("NoOfDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoOfDays);
                this.columnFrequency = new global::System.Data.DataColumn("Frequency", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrequency);
                this.columnDeliveryDate = new global::System.Data.DataColumn("DeliveryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryDate);
                this.columnDocType = new global::System.Data.DataColumn("DocType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocType);
                this.columnDocTypeDesc = new global::System.Data.DataColumn("DocTypeDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocTypeDesc);
                this.columnDraftMode = new global::System.Data.DataColumn("DraftMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDraftMode);
                this.columnTrnStatus = new global::System.Data.DataColumn("TrnStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrnStatus);
                this.columnStatusMessage = new global::System.Data.DataColumn("StatusMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusMessage);
                this.columnAlias = new global::System.Data.DataColumn("Alias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.columnPincode = new global::System.Data.DataColumn("Pincode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPincode);
                this.columnCashDiscAmt = new global::System.Data.DataColumn("CashDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscAmt);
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
                this.columnSalesPerson = new global::System.Data.DataColumn("SalesPerson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPerson);
                this.columnFKRcptID = new global::System.Data.DataColumn("FKRcptID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKRcptID);
                this.columnFKRcptSrID = new global::System.Data.DataColumn("FKRcptSrID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKRcptSrID);
                this.columnGRNo = new global::System.Data.DataColumn("GRNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRNo);
                this.columnGRDate = new global::System.Data.DataColumn("GRDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRDate);
                this.columnGRNo.Caption = "Ref No";
                this.columnGRDate.Caption = "Ref Date";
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveTransactionRow(TransactionRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsSalesOrd ds = new dsSalesOrd();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TransactionDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReferByDataTable : global::System.Data.TypedTableBase<ReferByRow> {
            
            private global::System.Data.DataColumn columnFKReferByID;
            
            private global::System.Data.DataColumn columnReferBy;
            
            private global::System.Data.DataColumn columnRateHikeBy;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnpFKReferByID;

            private ReferByRowChangeEventHandler rowReferByRowChanging;

            private ReferByRowChangeEventHandler rowReferByRowChanged;

            private ReferByRowChangeEventHandler rowReferByRowDeleting;

            private ReferByRowChangeEventHandler rowReferByRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ReferByDataTable() {
                this.TableName = "ReferBy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}

#pragma warning restore 1591
