#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalesRtn : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TransactionDataTable : global::System.Data.TypedTableBase<TransactionRow> {
		    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPKSalesRtnID = base.Columns["PKSalesRtnID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnEntryNo = base.Columns["EntryNo"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnFKCustomerID = base.Columns["FKCustomerID"];
                this.columnPrevCustID = base.Columns["PrevCustID"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnCustomerRegNo = base.Columns["CustomerRegNo"];
                this.columnCustomerType = base.Columns["CustomerType"];
                this.columnFKSalesPerID = base.Columns["FKSalesPerID"];
                this.columnEmployee = base.Columns["Employee"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnCode = base.Columns["Code"];
                this.columnTotalAmt = base.Columns["TotalAmt"];
                this.columnCashDisc = base.Columns["CashDisc"];
                this.columnCashDiscType = base.Columns["CashDiscType"];
                this.columnCashDiscAmt = base.Columns["CashDiscAmt"];
                this.columnAdjAmt = base.Columns["AdjAmt"];
                this.columnNetAmt = base.Columns["NetAmt"];
                this.columnCashAmt = base.Columns["CashAmt"];
                this.columnSalesRtnBal = base.Columns["SalesRtnBal"];
                this.columnCredit = base.Columns["Credit"];
                this.columnCreditAmt = base.Columns["CreditAmt"];
                this.columnFKPostAccID = base.Columns["FKPostAccID"];
                this.columnCreditDate = base.Columns["CreditDate"];
                this.columnDraftMode = base.Columns["DraftMode"];
                this.columnFKUserID = base.Columns["FKUserID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnDATE_MODIFIED = base.Columns["DATE_MODIFIED"];
                this.columnPRINT_COUNT = base.Columns["PRINT_COUNT"];
                this.columnReturnNo = base.Columns["ReturnNo"];
                this.columnSeries = base.Columns["Series"];
                this.columnTrnStatus = base.Columns["TrnStatus"];
                this.columnStatusMessage = base.Columns["StatusMessage"];
                this.columnSalesRtnRefNo = base.Columns["SalesRtnRefNo"];
                this.columnFKCarrierID = base.Columns["FKCarrierID"];
                this.columnLRNo = base.Columns["LRNo"];
                this.columnLRDate = base.Columns["LRDate"];
                this.columnGRNo = base.Columns["GRNo"];
                this.columnGRDate = base.Columns["GRDate"];
                this.columnNoOfCases = base.Columns["NoOfCases"];
                this.columnPermitNo = base.Columns["PermitNo"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnRoundOfDiff = base.Columns["RoundOfDiff"];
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
                this.columnPostInAc = base.Columns["PostInAc"];
                this.columnAlias = base.Columns["Alias"];
                this.columnPincode = base.Columns["Pincode"];
                this.columnFKReferByID1 = base.Columns["FKReferByID1"];
                this.columnReferBy1 = base.Columns["ReferBy1"];
                this.columnFKReferByID2 = base.Columns["FKReferByID2"];
                this.columnReferBy2 = base.Columns["ReferBy2"];
                this.columnFKReferByID3 = base.Columns["FKReferByID3"];
                this.columnReferBy3 = base.Columns["ReferBy3"];
                this.columnRedumpPoints = base.Columns["RedumpPoints"];
                this.columnPoints = base.Columns["Points"];
                this.columnFKSalesCrNoteID = base.Columns["FKSalesCrNoteID"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPKSalesRtnID = new global::System.Data.DataColumn("PKSalesRtnID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKSalesRtnID);
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnEntryNo = new global::System.Data.DataColumn("EntryNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryNo);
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
                this.columnEmployee = new global::System.Data.DataColumn("Employee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee);
                this.columnFKTaxID = new global::System.Data.DataColumn("FKTaxID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKTaxID);
                this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossAmt);
                this.columnTradeDisc = new global::System.Data.DataColumn("TradeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeDisc);
                this.columnTaxAmt = new global::System.Data.DataColumn("TaxAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxAmt);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnTotalAmt = new global::System.Data.DataColumn("TotalAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmt);
                this.columnCashDisc = new global::System.Data.DataColumn("CashDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDisc);
                this.columnCashDiscType = new global::System.Data.DataColumn("CashDiscType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscType);
                this.columnCashDiscAmt = new global::System.Data.DataColumn("CashDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscAmt);
                this.columnAdjAmt = new global::System.Data.DataColumn("AdjAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdjAmt);
                this.columnNetAmt = new global::System.Data.DataColumn("NetAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetAmt);
                this.columnCashAmt = new global::System.Data.DataColumn("CashAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashAmt);
                this.columnSalesRtnBal = new global::System.Data.DataColumn("SalesRtnBal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesRtnBal);
                this.columnCredit = new global::System.Data.DataColumn("Credit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCredit);
                this.columnCreditAmt = new global::System.Data.DataColumn("CreditAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditAmt);
                this.columnFKPostAccID = new global::System.Data.DataColumn("FKPostAccID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKPostAccID);
                this.columnCreditDate = new global::System.Data.DataColumn("CreditDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditDate);
                this.columnDraftMode = new global::System.Data.DataColumn("DraftMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDraftMode);
                this.columnFKUserID = new global::System.Data.DataColumn("FKUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKUserID);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnDATE_MODIFIED = new global::System.Data.DataColumn("DATE_MODIFIED", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_MODIFIED);
                this.columnPRINT_COUNT = new global::System.Data.DataColumn("PRINT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINT_COUNT);
                this.columnReturnNo = new global::System.Data.DataColumn("ReturnNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnNo);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnTrnStatus = new global::System.Data.DataColumn("TrnStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrnStatus);
                this.columnStatusMessage = new global::System.Data.DataColumn("StatusMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusMessage);
                this.columnSalesRtnRefNo = new global::System.Data.DataColumn("SalesRtnRefNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesRtnRefNo);
                this.columnFKCarrierID = new global::System.Data.DataColumn("FKCarrierID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKCarrierID);
                this.columnLRNo = new global::System.Data.DataColumn("LRNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLRNo);
                this.columnLRDate = new global::System.Data.DataColumn("LRDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLRDate);
                this.columnGRNo = new global::System.Data.DataColumn("GRNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRNo);
                this.columnGRDate = new global::System.Data.DataColumn("GRDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRDate);
                this.columnNoOfCases = new global::System.Data.DataColumn("NoOfCases", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoOfCases);
                this.columnPermitNo = new global::System.Data.DataColumn("PermitNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermitNo);
                this.columnSchemeDisc = new global::System.Data.DataColumn("SchemeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchemeDisc);
                this.columnLotDisc = new global::System.Data.DataColumn("LotDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotDisc);
                this.columnRoundOfDiff = new global::System.Data.DataColumn("RoundOfDiff", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoundOfDiff);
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
                this.columnPostInAc = new global::System.Data.DataColumn("PostInAc", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostInAc);
                this.columnAlias = new global::System.Data.DataColumn("Alias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlias);
                this.columnPincode = new global::System.Data.DataColumn("Pincode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPincode);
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
                this.columnRedumpPoints = new global::System.Data.DataColumn("RedumpPoints", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedumpPoints);
                this.columnPoints = new global::System.Data.DataColumn("Points", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoints);
                this.columnFKSalesCrNoteID = new global::System.Data.DataColumn("FKSalesCrNoteID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSalesCrNoteID);
                this.columnFKSalesCrNoteID.DefaultValue = ((long)(0));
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
                if ((this.no != null)) {
                    this.no(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.nn != null)) {
                    this.nn(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.nq != null)) {
                    this.nq(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.np != null)) {
                    this.np(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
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
                dsSalesRtn ds = new dsSalesRtn();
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
    }
}

#pragma warning restore 1591
