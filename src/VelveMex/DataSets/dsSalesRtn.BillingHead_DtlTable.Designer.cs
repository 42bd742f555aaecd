namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalesRtn : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BillingHead_DtlDataTable : global::System.Data.TypedTableBase<BillingHead_DtlRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BillingHead_DtlRowChangeEventHandler BillingHead_DtlRowDeleting {
                add {
                    BillingHead_DtlRowChangeEventHandler current = this.ob;
                    BillingHead_DtlRowChangeEventHandler previous;
                    do {
                        previous = current;
                        BillingHead_DtlRowChangeEventHandler combined = ((BillingHead_DtlRowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.ob, combined, previous);
                    } while (((object)(current) != (object)(previous)));
                }
                remove {
                    BillingHead_DtlRowChangeEventHandler current = this.ob;
                    BillingHead_DtlRowChangeEventHandler previous;
                    do {
                        previous = current;
                        BillingHead_DtlRowChangeEventHandler remaining = ((BillingHead_DtlRowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.ob, remaining, previous);
                    } while (((object)(current) != (object)(previous)));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BillingHead_DtlRowChangeEventHandler BillingHead_DtlRowDeleted {
                add {
                    BillingHead_DtlRowChangeEventHandler current = this.oc;
                    BillingHead_DtlRowChangeEventHandler previous;
                    do {
                        previous = current;
                        BillingHead_DtlRowChangeEventHandler combined = ((BillingHead_DtlRowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.oc, combined, previous);
                    } while (((object)(current) != (object)(previous)));
                }
                remove {
                    BillingHead_DtlRowChangeEventHandler current = this.oc;
                    BillingHead_DtlRowChangeEventHandler previous;
                    do {
                        previous = current;
                        BillingHead_DtlRowChangeEventHandler remaining = ((BillingHead_DtlRowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.oc, remaining, previous);
                    } while (((object)(current) != (object)(previous)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddBillingHead_DtlRow(BillingHead_DtlRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BillingHead_DtlRow AddBillingHead_DtlRow(long FKSeriesID, long FKID, long SrNo, long FKBillingHeadID, string BillingHead, string ValID, long FKAccountID, string AccountName, decimal GrossAmt, decimal Amount, long FKTaxID, string TaxCode, string TaxCalcMethod, string TaxCalcMethodDesc, decimal TotalAftDisc, decimal ICRate, decimal ICAmt, decimal SCRate, decimal AdSCRate, decimal TaxableAmt, decimal TaxAmt, decimal FinalAmt, string AddLess, string AddLessDesc, decimal PerRate, bool RoundOff, string Remarks, int ModeForm, int PrevModeForm, bool IsDefault) {
                BillingHead_DtlRow rowBillingHead_DtlRow = ((BillingHead_DtlRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FKSeriesID,
                        FKID,
                        SrNo,
                        FKBillingHeadID,
                        BillingHead,
                        ValID,
                        FKAccountID,
                        AccountName,
                        GrossAmt,
                        Amount,
                        FKTaxID,
                        TaxCode,
                        TaxCalcMethod,
                        TaxCalcMethodDesc,
                        TotalAftDisc,
                        ICRate,
                        ICAmt,
                        SCRate,
                        AdSCRate,
                        TaxableAmt,
                        TaxAmt,
                        FinalAmt,
                        AddLess,
                        AddLessDesc,
                        PerRate,
                        RoundOff,
                        Remarks,
                        ModeForm,
                        PrevModeForm,
                        IsDefault};
                rowBillingHead_DtlRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBillingHead_DtlRow);
                return rowBillingHead_DtlRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BillingHead_DtlDataTable cln = ((BillingHead_DtlDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BillingHead_DtlDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnFKID = base.Columns["FKID"];
                this.columnSrNo = base.Columns["SrNo"];
                this.columnFKBillingHeadID = base.Columns["FKBillingHeadID"];
                this.columnBillingHead = base.Columns["BillingHead"];
                this.columnValID = base.Columns["ValID"];
                this.columnFKAccountID = base.Columns["FKAccountID"];
                this.columnAccountName = base.Columns["AccountName"];
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnAmount = base.Columns["Amount"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnTaxCode = base.Columns["TaxCode"];
                this.columnTaxCalcMethod = base.Columns["TaxCalcMethod"];
                this.columnTaxCalcMethodDesc = base.Columns["TaxCalcMethodDesc"];
                this.columnTotalAftDisc = base.Columns["TotalAftDisc"];
                this.columnICRate = base.Columns["ICRate"];
                this.columnICAmt = base.Columns["ICAmt"];
                this.columnSCRate = base.Columns["SCRate"];
                this.columnAdSCRate = base.Columns["AdSCRate"];
                this.columnTaxableAmt = base.Columns["TaxableAmt"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnFinalAmt = base.Columns["FinalAmt"];
                this.columnAddLess = base.Columns["AddLess"];
                this.columnAddLessDesc = base.Columns["AddLessDesc"];
                this.columnPerRate = base.Columns["PerRate"];
                this.columnRoundOff = base.Columns["RoundOff"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnModeForm = base.Columns["ModeForm"];
                this.columnPrevModeForm = base.Columns["PrevModeForm"];
                this.columnIsDefault = base.Columns["IsDefault"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnFKSeriesID = new global::System.Data.DataColumn("FKSeriesID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKSeriesID);
                this.columnFKID = new global::System.Data.DataColumn("FKID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKID);
                this.columnSrNo = new global::System.Data.DataColumn("SrNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrNo);
                this.columnFKBillingHeadID = new global::System.Data.DataColumn("FKBillingHeadID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKBillingHeadID);
                this.columnBillingHead = new global::System.Data.DataColumn("BillingHead", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillingHead);
                this.columnValID = new global::System.Data.DataColumn("ValID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValID);
                this.columnFKAccountID = new global::System.Data.DataColumn("FKAccountID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKAccountID);
                this.columnAccountName = new global::System.Data.DataColumn("AccountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountName);
                this.columnGrossAmt = new global::System.Data.DataColumn("GrossAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossAmt);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnFKTaxID = new global::System.Data.DataColumn("FKTaxID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFKTaxID);
                this.columnTaxCode = new global::System.Data.DataColumn("TaxCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxCode);
                this.columnTaxCalcMethod = new global::System.Data.DataColumn("TaxCalcMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxCalcMethod);
                this.columnTaxCalcMethodDesc = new global::System.Data.DataColumn("TaxCalcMethodDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxCalcMethodDesc);
                this.columnTotalAftDisc = new global::System.Data.DataColumn("TotalAftDisc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAftDisc);
                this.columnICRate = new global::System.Data.DataColumn("ICRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICRate);
                this.columnICAmt = new global::System.Data.DataColumn("ICAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICAmt);
                this.columnSCRate = new global::System.Data.DataColumn("SCRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCRate);
                this.columnAdSCRate = new global::System.Data.DataColumn("AdSCRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdSCRate);
                this.columnTaxableAmt = new global::System.Data.DataColumn("TaxableAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxableAmt);
                this.columnTaxAmt = new global::System.Data.DataColumn("TaxAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxAmt);
                this.columnFinalAmt = new global::System.Data.DataColumn("FinalAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinalAmt);
                this.columnAddLess = new global::System.Data.DataColumn("AddLess", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddLess);
                this.columnAddLessDesc = new global::System.Data.DataColumn("AddLessDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddLessDesc);
                this.columnPerRate = new global::System.Data.DataColumn("PerRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerRate);
                this.columnRoundOff = new global::System.Data.DataColumn("RoundOff", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoundOff);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnModeForm = new global::System.Data.DataColumn("ModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeForm);
                this.columnPrevModeForm = new global::System.Data.DataColumn("PrevModeForm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevModeForm);
                this.columnIsDefault = new global::System.Data.DataColumn("IsDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDefault);
                this.columnFKSeriesID.Caption = "FKSeriesID/N";
                this.columnFKID.Caption = "FKID/N";
                this.columnSrNo.Caption = "SrNo/L";
                this.columnSrNo.DefaultValue = ((long)(0));
                this.columnFKBillingHeadID.Caption = "FKBillingHeadID/N";
                this.columnValID.Caption = "Billing Head";
                this.columnFKAccountID.Caption = "FKAccountID/N";
                this.columnAccountName.Caption = "Account";
                this.columnFKTaxID.Caption = "Tax";
                this.columnTaxCode.Caption = "Tax Code/L";
                this.columnTaxCalcMethod.Caption = "TaxCalcMethod/N";
                this.columnTaxCalcMethodDesc.Caption = "Tax Calculation Method";
                this.columnICRate.Caption = "IC Rate/L";
                this.columnICAmt.Caption = "IC Amt";
                this.columnSCRate.Caption = "SC Rate/L";
                this.columnAdSCRate.Caption = "Ad.SC Rate/L";
                this.columnTaxableAmt.Caption = "Taxable Amount";
                this.columnTaxAmt.Caption = "Tax Amount";
                this.columnFinalAmt.Caption = "Final Amount ";
                this.columnAddLess.Caption = "AddLess/N";
                this.columnAddLessDesc.Caption = "Add-Less";
                this.columnPerRate.Caption = "Rate(%)";
                this.columnPerRate.DefaultValue = ((decimal)(0.00m));
                this.columnModeForm.Caption = "ModeForm/N";
                this.columnModeForm.DefaultValue = ((int)(0));
                this.columnPrevModeForm.Caption = "PrevModeForm/N";
                this.columnPrevModeForm.DefaultValue = ((int)(0));
                this.columnIsDefault.Caption = "IsDefault/N";
                this.columnIsDefault.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BillingHead_DtlRow NewBillingHead_DtlRow() {
                return ((BillingHead_DtlRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BillingHead_DtlRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BillingHead_DtlRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.oa != null)) {
                    this.oa(this, new BillingHead_DtlRowChangeEvent(((BillingHead_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.nz != null)) {
                    this.nz(this, new BillingHead_DtlRowChangeEvent(((BillingHead_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.oc != null)) {
                    this.oc(this, new BillingHead_DtlRowChangeEvent(((BillingHead_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ob != null)) {
                    this.ob(this, new BillingHead_DtlRowChangeEvent(((BillingHead_DtlRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBillingHead_DtlRow(BillingHead_DtlRow row) {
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
                attribute2.FixedValue = "BillingHead_DtlDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class Price_DifferenceDataTable : global::System.Data.TypedTableBase<Price_DifferenceRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnFKSeriesID;
            
            private global::System.Data.DataColumn columnSeries;
            
            private global::System.Data.DataColumn columnSrNo;
            
            private global::System.Data.DataColumn columnReturnTypeID;
            
            private global::System.Data.DataColumn columnFKInvoiceID;
            
            private global::System.Data.DataColumn columnFKInvoiceSrID;
            
            private global::System.Data.DataColumn columnInvoiceSrNo;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnInvoiceDate;
            
            private global::System.Data.DataColumn columnFKProdID;
            
            private global::System.Data.DataColumn columnNameToDisplay;
            
            private global::System.Data.DataColumn columnNameToPrint;
            
            private global::System.Data.DataColumn columnAlias;
            
            private global::System.Data.DataColumn columnIsVirtual;
            
            private global::System.Data.DataColumn columnFKProdCatgID;
            
            private global::System.Data.DataColumn columnFKMktGroupID;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnMfgGroupName;
            
            private global::System.Data.DataColumn columnGroupAlias;
            
            private global::System.Data.DataColumn columnMfgGroupAlias;
            
            private global::System.Data.DataColumn columnBatch;
            
            private global::System.Data.DataColumn columnColor;
            
            private global::System.Data.DataColumn columnBatchToPrint;
            
            private global::System.Data.DataColumn columnColorToPrint;
            
            private global::System.Data.DataColumn columnFKLotID;
            
            private global::System.Data.DataColumn columnFKLocationID;
            
            private global::System.Data.DataColumn columnpFKLocationID;
            
            private global::System.Data.DataColumn columnMRP;
            
            private global::System.Data.DataColumn columnMRPToPrint;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnSaleRate;
            
            private global::System.Data.DataColumn columnPurchaseRate;
            
            private global::System.Data.DataColumn columnRateUnit;
            
            private global::System.Data.DataColumn columnRateUnitDesc;
            
            private global::System.Data.DataColumn columnQty;
            
            private global::System.Data.DataColumn columnQtyUnit;
            
            private global::System.Data.DataColumn columnQtyUnitDesc;
            
            private global::System.Data.DataColumn columnFreeQty;
            
            private global::System.Data.DataColumn columnFreeQtyUnit;
            
            private global::System.Data.DataColumn columnFreeQtyUnitDesc;
            
            private global::System.Data.DataColumn columnProdConv1;
            
            private global::System.Data.DataColumn columnTotalAftDisc;
            
            private global::System.Data.DataColumn columnTradeDisc;
            
            private global::System.Data.DataColumn columnSchemeDisc;
            
            private global::System.Data.DataColumn columnSchemeDiscType;
            
            private global::System.Data.DataColumn columnLotDisc;
            
            private global::System.Data.DataColumn columnFKTaxID;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTaxableAmt;
            
            private global::System.Data.DataColumn columnTaxAmt;
            
            private global::System.Data.DataColumn columnGrossAmt;
            
            private global::System.Data.DataColumn columnModeForm;
            
            private global::System.Data.DataColumn columnPrevModeForm;
            
            private global::System.Data.DataColumn columnFKLinkedProdID;
            
            private global::System.Data.DataColumn columnMinStock;
            
            private global::System.Data.DataColumn columnMaxStock;
            
            private global::System.Data.DataColumn columnPrevQty;
            
            private global::System.Data.DataColumn columnPrevQtyUnit;
            
            private global::System.Data.DataColumn columnSellLoose;
            
            private global::System.Data.DataColumn columnIsExpiryApplied;
            
            private global::System.Data.DataColumn columnIsMfgDateApplied;
            
            private global::System.Data.DataColumn columnIsBarCodeApplied;
            
            private global::System.Data.DataColumn columnIsUniqueIDApplied;
            
            private global::System.Data.DataColumn columnIsColorApplied;
            
            private global::System.Data.DataColumn columnIsBatchApplied;
            
            private global::System.Data.DataColumn columnExpiryDate;
            
            private global::System.Data.DataColumn columnMfgDate;
            
            private global::System.Data.DataColumn columnInvoiceNo;
            
            private global::System.Data.DataColumn columnAddLT;
            
            private global::System.Data.DataColumn columnFKReplID;
            
            private global::System.Data.DataColumn columnFKReplSrID;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnUnit1;
            
            private global::System.Data.DataColumn columnUnit2;
            
            private global::System.Data.DataColumn columnTradeRate;
            
            private global::System.Data.DataColumn columnDistributionRate;
            
            private global::System.Data.DataColumn columnSuggestedRate;
            
            private global::System.Data.DataColumn columnCostRate;
            
            private global::System.Data.DataColumn columnPurchaseRateUnit;
            
            private global::System.Data.DataColumn columnNetPurchaseRate;
            
            private global::System.Data.DataColumn columnMRPSaleRateUnit;
            
            private global::System.Data.DataColumn columnpProdConv1;
            
            private global::System.Data.DataColumn columnpQty;
            
            private global::System.Data.DataColumn columnpQtyUnit;
            
            private global::System.Data.DataColumn columnpFreeQty;
            
            private global::System.Data.DataColumn columnpFreeQtyUnit;
            
            private global::System.Data.DataColumn columnDueQty;
            
            private global::System.Data.DataColumn columnICRate;
            
            private global::System.Data.DataColumn columnExciseRate;
            
            private global::System.Data.DataColumn columnExciseType;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnSCRate;
            
            private global::System.Data.DataColumn columnAdSCRate;
            
            private global::System.Data.DataColumn columnChargedRate;
            
            private global::System.Data.DataColumn columnProdMRP;
            
            private global::System.Data.DataColumn columnProdSaleRate;
            
            private global::System.Data.DataColumn columnProdTradeRate;
            
            private global::System.Data.DataColumn columnProdDistributionRate;
            
            private global::System.Data.DataColumn columnProdPurchaseRate;
            
            private global::System.Data.DataColumn columnProdSuggestedRate;
            
            private global::System.Data.DataColumn columnProdCostRate;
            
            private global::System.Data.DataColumn columnDeduction;
            
            private global::System.Data.DataColumn columnTranName;
            
            private global::System.Data.DataColumn columnFKMfgGroupID;
            
            private global::System.Data.DataColumn columnCharged;
            
            private global::System.Data.DataColumn columnFree;
            
            private global::System.Data.DataColumn columnProdCatgColor;
            
            private global::System.Data.DataColumn columnShelfID;
            
            private global::System.Data.DataColumn columnCategoryGroup;
            
            private global::System.Data.DataColumn columnUniqueID;
            
            private global::System.Data.DataColumn columnTotalQty;
            
            private global::System.Data.DataColumn columnpTotalQty;
            
            private global::System.Data.DataColumn columnTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnpTotalQtyUnit2;
            
            private global::System.Data.DataColumn columnCurrQty;
            
            private global::System.Data.DataColumn columnTradeDiscAmt;
            
            private global::System.Data.DataColumn columnIsFreeProduct;
            
            private global::System.Data.DataColumn columnFinalAmt;
            
            private global::System.Data.DataColumn columnSchemeDiscAmt;
            
            private global::System.Data.DataColumn columnTotQty;
            
            private global::System.Data.DataColumn columnTotFreeQty;
            
            private global::System.Data.DataColumn columnTotQtyUnit2;
            
            private global::System.Data.DataColumn columnTotFreeQtyUnit2;
            
            private global::System.Data.DataColumn columnPKProdUniqueID;
            
            private global::System.Data.DataColumn columnICAmt;
            
            private global::System.Data.DataColumn columnExciseAmt;
            
            private global::System.Data.DataColumn columnFKChallanID;
            
            private global::System.Data.DataColumn columnCauseOfVirtual;
            
            private global::System.Data.DataColumn columnSchemeAmt;
            
            private global::System.Data.DataColumn columnScheme;
            
            private global::System.Data.DataColumn columnQtyInNos;
            
            private Price_DifferenceRowChangeEventHandler od;
            
            private Price_DifferenceRowChangeEventHandler oe;
            
            private Price_DifferenceRowChangeEventHandler of;
            
            private Price_DifferenceRowChangeEventHandler og;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Price_DifferenceDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Price_DifferenceDataTable(bool initExpressions) {
                this.TableName = "Price Difference";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
        }
    }
}
#pragma warning restore 1591
