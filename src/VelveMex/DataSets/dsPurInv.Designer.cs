#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    public partial class dsPurInv : global::System.Data.DataSet {
        public partial class TransactionDataTable : global::System.Data.TypedTableBase<TransactionRow> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowChanging {
                add {
                    this.b += value;
                }
                remove {
                    this.b -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowChanged {
                add {
                    this.c += value;
                }
                remove {
                    this.c -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowDeleting {
                add {
                    this.d += value;
                }
                remove {
                    this.d -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TransactionRowChangeEventHandler TransactionRowDeleted {
                add {
                    this.f += value;
                }
                remove {
                    this.f -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddTransactionRow(TransactionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public TransactionRow AddTransactionRow(long PKPurchaseInvID, long FKSeriesID, long EntryNo, System.DateTime EntryDate, long FKVendorID, long FKTaxID, long FKPurCrNoteID, long FKPurCrNoteSrID, string LRNo, System.DateTime LRDate, string GRNo, System.DateTime GRDate, long NoOfCases, string PermitNo, long FKCarrierID, string FreightType, decimal FreightAmt, bool Cash, decimal CashAmt, bool Credit, decimal CreditAmt, System.DateTime CreditDate, long FKPostAccID, bool Cheque, decimal ChequeAmt, string ChequeNo, System.DateTime ChequeDate, long FKBankChequeID, bool CreditCard, decimal CreditCardAmt, string CreditCardNo, System.DateTime CreditCardDate, long FKBankCreditCardID, decimal GrossAmt, decimal TradeDisc, decimal SchemeDisc, decimal LotDisc, decimal AdjAmt, decimal OtherAdjAmt, decimal TaxAmt, string Code, decimal CashDisc, string CashDiscType, decimal CashDiscAmt, decimal NetAmt, decimal TotalAmt, decimal Paid, string VendorInvNo, System.DateTime VendorInvDate, decimal VendorInvAmt, bool DraftMode, long FKUserID, string UserName, System.DateTime DATE_MODIFIED, int PRINT_COUNT, string InvStatus, string Vendor, string InvoiceNo, string Series, decimal ICAmt, decimal ExciseAmt, string Station, string State, string Phone1, string Phone2, string Address, string License_1, string License_2, string License_3, string License_4, string License_5, bool PostInAc, string TrnStatus, string StatusMessage, string Alias, int Pincode, long FKReferByID1, string ReferBy1, long FKReferByID2, string ReferBy2, long FKReferByID3, string ReferBy3) {
                TransactionRow rowTransactionRow = ((TransactionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PKPurchaseInvID,
                        FKSeriesID,
                        EntryNo,
                        EntryDate,
                        FKVendorID,
                        FKTaxID,
                        FKPurCrNoteID,
                        FKPurCrNoteSrID,
                        LRNo,
                        LRDate,
                        GRNo,
                        GRDate,
                        NoOfCases,
                        PermitNo,
                        FKCarrierID,
                        FreightType,
                        FreightAmt,
                        Cash,
                        CashAmt,
                        Credit,
                        CreditAmt,
                        CreditDate,
                        FKPostAccID,
                        Cheque,
                        ChequeAmt,
                        ChequeNo,
                        ChequeDate,
                        FKBankChequeID,
                        CreditCard,
                        CreditCardAmt,
                        CreditCardNo,
                        CreditCardDate,
                        FKBankCreditCardID,
                        GrossAmt,
                        TradeDisc,
                        SchemeDisc,
                        LotDisc,
                        AdjAmt,
                        OtherAdjAmt,
                        TaxAmt,
                        Code,
                        CashDisc,
                        CashDiscType,
                        CashDiscAmt,
                        NetAmt,
                        TotalAmt,
                        Paid,
                        VendorInvNo,
                        VendorInvDate,
                        VendorInvAmt,
                        DraftMode,
                        FKUserID,
                        UserName,
                        DATE_MODIFIED,
                        PRINT_COUNT,
                        InvStatus,
                        Vendor,
                        InvoiceNo,
                        Series,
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
                        PostInAc,
                        TrnStatus,
                        StatusMessage,
                        Alias,
                        Pincode,
                        FKReferByID1,
                        ReferBy1,
                        FKReferByID2,
                        ReferBy2,
                        FKReferByID3,
                        ReferBy3};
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
                this.columnPKPurchaseInvID = base.Columns["PKPurchaseInvID"];
                this.columnFKSeriesID = base.Columns["FKSeriesID"];
                this.columnEntryNo = base.Columns["EntryNo"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnFKVendorID = base.Columns["FKVendorID"];
                this.columnFKTaxID = base.Columns["FKTaxID"];
                this.columnFKPurCrNoteID = base.Columns["FKPurCrNoteID"];
                this.columnFKPurCrNoteSrID = base.Columns["FKPurCrNoteSrID"];
                this.columnLRNo = base.Columns["LRNo"];
                this.columnLRDate = base.Columns["LRDate"];
                this.columnGRNo = base.Columns["GRNo"];
                this.columnGRDate = base.Columns["GRDate"];
                this.columnNoOfCases = base.Columns["NoOfCases"];
                this.columnPermitNo = base.Columns["PermitNo"];
                this.columnFKCarrierID = base.Columns["FKCarrierID"];
                this.columnFreightType = base.Columns["FreightType"];
                this.columnFreightAmt = base.Columns["FreightAmt"];
                this.columnCash = base.Columns["Cash"];
                this.columnCashAmt = base.Columns["CashAmt"];
                this.columnCredit = base.Columns["Credit"];
                this.columnCreditAmt = base.Columns["CreditAmt"];
                this.columnCreditDate = base.Columns["CreditDate"];
                this.columnFKPostAccID = base.Columns["FKPostAccID"];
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
                this.columnGrossAmt = base.Columns["GrossAmt"];
                this.columnTradeDisc = base.Columns["TradeDisc"];
                this.columnSchemeDisc = base.Columns["SchemeDisc"];
                this.columnLotDisc = base.Columns["LotDisc"];
                this.columnAdjAmt = base.Columns["AdjAmt"];
                this.columnOtherAdjAmt = base.Columns["OtherAdjAmt"];
                this.columnTaxAmt = base.Columns["TaxAmt"];
                this.columnCode = base.Columns["Code"];
                this.columnCashDisc = base.Columns["CashDisc"];
                this.columnCashDiscType = base.Columns["CashDiscType"];
                this.columnCashDiscAmt = base.Columns["CashDiscAmt"];
                this.columnNetAmt = base.Columns["NetAmt"];
                this.columnTotalAmt = base.Columns["TotalAmt"];
                this.columnPaid = base.Columns["Paid"];
                this.columnVendorInvNo = base.Columns["VendorInvNo"];
                this.columnVendorInvDate = base.Columns["VendorInvDate"];
                this.columnVendorInvAmt = base.Columns["VendorInvAmt"];
                this.columnDraftMode = base.Columns["DraftMode"];
                this.columnFKUserID = base.Columns["FKUserID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnDATE_MODIFIED = base.Columns["DATE_MODIFIED"];
                this.columnPRINT_COUNT = base.Columns["PRINT_COUNT"];
                this.columnInvStatus = base.Columns["InvStatus"];
                this.columnVendor = base.Columns["Vendor"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnSeries = base.Columns["Series"];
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
                this.columnTrnStatus = base.Columns["TrnStatus"];
                this.columnStatusMessage = base.Columns["StatusMessage"];
                this.columnAlias = base.Columns["Alias"];
                this.columnPincode = base.Columns["Pincode"];
                this.columnFKReferByID1 = base.Columns["FKReferByID1"];
                this.columnReferBy1 = base.Columns["ReferBy1"];
                this.columnFKReferByID2 = base.Columns["FKReferByID2"];
                this.columnReferBy2 = base.Columns["ReferBy2"];
                this.columnFKReferByID3 = base.Columns["FKReferByID3"];
                this.columnReferBy3 = base.Columns["ReferBy3"];
            }
        }
    }
}

#pragma warning restore 1591
