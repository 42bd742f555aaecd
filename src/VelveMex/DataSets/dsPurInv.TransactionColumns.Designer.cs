namespace VelveMex.DataSets
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPurInv")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsPurInv : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TransactionDataTable : global::System.Data.TypedTableBase<TransactionRow>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                this.columnPKPurchaseInvID = new global::System.Data.DataColumn("PKPurchaseInvID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPKPurchaseInvID);
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnEntryNo = new global::System.Data.DataColumn("EntryNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryNo);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnFKVendorID = new global::System.Data.DataColumn("FKVendorID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKVendorID);
                this.columnFKTaxID = new global::System.Data.DataColumn("FKTaxID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKTaxID);
                this.columnFKPurCrNoteID = new global::System.Data.DataColumn("FKPurCrNoteID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKPurCrNoteID);
                this.columnFKPurCrNoteSrID = new global::System.Data.DataColumn("FKPurCrNoteSrID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKPurCrNoteSrID);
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
                this.columnFKCarrierID = new global::System.Data.DataColumn("FKCarrierID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKCarrierID);
                this.columnFreightType = new global::System.Data.DataColumn("FreightType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreightType);
                this.columnFreightAmt = new global::System.Data.DataColumn("FreightAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreightAmt);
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
                this.columnFKPostAccID = new global::System.Data.DataColumn("FKPostAccID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKPostAccID);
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
                this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossAmt);
                this.columnTradeDisc = new global::System.Data.DataColumn("TradeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeDisc);
                this.columnSchemeDisc = new global::System.Data.DataColumn("SchemeDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchemeDisc);
                this.columnLotDisc = new global::System.Data.DataColumn("LotDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotDisc);
                this.columnAdjAmt = new global::System.Data.DataColumn("AdjAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdjAmt);
                this.columnOtherAdjAmt = new global::System.Data.DataColumn("OtherAdjAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherAdjAmt);
                this.columnTaxAmt = new global::System.Data.DataColumn("TaxAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxAmt);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnCashDisc = new global::System.Data.DataColumn("CashDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDisc);
                this.columnCashDiscType = new global::System.Data.DataColumn("CashDiscType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscType);
                this.columnCashDiscAmt = new global::System.Data.DataColumn("CashDiscAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashDiscAmt);
                this.columnNetAmt = new global::System.Data.DataColumn("NetAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetAmt);
                this.columnTotalAmt = new global::System.Data.DataColumn("TotalAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmt);
                this.columnPaid = new global::System.Data.DataColumn("Paid", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaid);
                this.columnVendorInvNo = new global::System.Data.DataColumn("VendorInvNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorInvNo);
                this.columnVendorInvDate = new global::System.Data.DataColumn("VendorInvDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorInvDate);
                this.columnVendorInvAmt = new global::System.Data.DataColumn("VendorInvAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorInvAmt);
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
                this.columnInvStatus = new global::System.Data.DataColumn("InvStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvStatus);
                this.columnVendor = new global::System.Data.DataColumn("Vendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor);
                this.columnInvoiceNo = new global::System.Data.DataColumn("InvoiceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNo);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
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
                this.columnTrnStatus = new global::System.Data.DataColumn("TrnStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrnStatus);
                this.columnStatusMessage = new global::System.Data.DataColumn("StatusMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusMessage);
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
                this.columnLRNo.MaxLength = 30;
                this.columnGRNo.MaxLength = 30;
                this.columnPermitNo.MaxLength = 30;
                this.columnFreightType.MaxLength = 20;
                this.columnChequeNo.MaxLength = 30;
                this.columnCreditCardNo.MaxLength = 30;
                this.columnCode.MaxLength = 100;
                this.columnCashDiscType.MaxLength = 1;
                this.columnVendorInvNo.MaxLength = 100;
                this.columnUserName.MaxLength = 30;
                this.columnInvStatus.MaxLength = 1;
                this.columnVendor.MaxLength = 50;
                this.columnInvoiceNo.MaxLength = 2147483647;
                this.columnSeries.MaxLength = 10;
                this.columnStation.MaxLength = 50;
                this.columnState.MaxLength = 50;
                this.columnPhone1.MaxLength = 20;
                this.columnPhone2.MaxLength = 20;
                this.columnAddress.MaxLength = 200;
                this.columnLicense_1.MaxLength = 50;
                this.columnLicense_2.MaxLength = 50;
                this.columnLicense_3.MaxLength = 50;
                this.columnLicense_4.MaxLength = 50;
                this.columnLicense_5.MaxLength = 50;
                this.columnTrnStatus.MaxLength = 10;
                this.columnStatusMessage.MaxLength = 2147483647;
                this.columnAlias.MaxLength = 25;
                this.columnReferBy1.MaxLength = 50;
                this.columnReferBy2.MaxLength = 50;
                this.columnReferBy3.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public TransactionRow NewTransactionRow()
            {
                return ((TransactionRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TransactionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType()
            {
                return typeof(TransactionRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.c != null))
                {
                    this.c(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.b != null))
                {
                    this.b(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.f != null))
                {
                    this.f(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.d != null))
                {
                    this.d(this, new TransactionRowChangeEvent(((TransactionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveTransactionRow(TransactionRow row)
            {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsPurInv ds = new dsPurInv();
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
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try
                    {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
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
        public partial class DetailDataTable : global::System.Data.TypedTableBase<DetailRow>
        {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnFKPurchaseOrdSrID;
            
            private global::System.Data.DataColumn columnOrderSrNo;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnBrand;
            
            private global::System.Data.DataColumn columnProduct;
            
            private global::System.Data.DataColumn columnStrength;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnMRPUnitDesc;
            
            private global::System.Data.DataColumn columnMRPUnit;
            
            private global::System.Data.DataColumn columnPurchaseRateUnitDesc;
            
            private global::System.Data.DataColumn columnPurchaseRateUnit;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnRateUnitDesc;
            
            private global::System.Data.DataColumn columnRateUnit;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyUnitDesc;
            
            private global::System.Data.DataColumn columnQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSchemeDiscType;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTaxableAmt;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnTotalAftDisc;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnMaxStock;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnChallanNo;
            
            private global::System.Data.DataColumn columnFKChallanID;
            
            private global::System.Data.DataColumn columnFKChallanSrID;
            
            private global::System.Data.DataColumn columnChallanSrNo;
            
            private global::System.Data.DataColumn columnDueQty;
            
            private global::System.Data.DataColumn columnValID;
            
            private global::System.Data.DataColumn columnNetPurchaseRate;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnSCRate;
            
            private global::System.Data.DataColumn columnAdSCRate;
            
            private global::System.Data.DataColumn columnPartyDocNo;
            
            private global::System.Data.DataColumn columnPartyDate;
            
            private global::System.Data.DataColumn columnPartyName;
            
            private global::System.Data.DataColumn columnTranDate;
            
            private global::System.Data.DataColumn columnCashDisc;
            
            private global::System.Data.DataColumn columnFreightAmt;
            
            private global::System.Data.DataColumn columnSaleRateCalcMethod;
            
            private global::System.Data.DataColumn columnSNo;
            
            private global::System.Data.DataColumn columnInvoiceAmount;
            
            private global::System.Data.DataColumn columnTranName;
            
            private global::System.Data.DataColumn columnTradeRate;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnSuggestedRate;
            
            private global::System.Data.DataColumn columnPurchaseRate;
            
            private global::System.Data.DataColumn columnICRate;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnTaxRate1;
            
            private global::System.Data.DataColumn columnProdSaleRate;
            
            private global::System.Data.DataColumn columnProdMRP;
            
            private global::System.Data.DataColumn columnProdPurchaseRate;
            
            private global::System.Data.DataColumn columnProdSuggestedRate;
            
            private global::System.Data.DataColumn columnProdCostRate;
            
            private global::System.Data.DataColumn columnProdStrength;
            
            private global::System.Data.DataColumn columnFKSaleTaxID;
            
            private global::System.Data.DataColumn columnProdCatgMargin;
            
            private global::System.Data.DataColumn columnFKMfgGroupID;
            
            private global::System.Data.DataColumn columnVendorAlias;
            
            private global::System.Data.DataColumn columnCaseLot;
            
            private global::System.Data.DataColumn columnFutureScheme;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnCharged;
            
            private global::System.Data.DataColumn columnFree;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnStockDate;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnCategoryGroup;
            
            private global::System.Data.DataColumn columnpSaleRate;
            
            private global::System.Data.DataColumn columnpTradeRate;
            
            private global::System.Data.DataColumn columnpDistributionRate;
            
            private global::System.Data.DataColumn columnAct_Prod;
            
            private global::System.Data.DataColumn columnTaxCalcMethod;
            
            private global::System.Data.DataColumn columnTaxCalcMethodDesc;
            
            private DetailRowChangeEventHandler DetailRowChanging;
            
            private DetailRowChangeEventHandler DetailRowChanged;
            
            private DetailRowChangeEventHandler DetailRowDeleting;
            
            private DetailRowChangeEventHandler DetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DetailDataTable()
            {
                this.TableName = "Detail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DetailDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        }
    }
}

#pragma warning restore 1591
