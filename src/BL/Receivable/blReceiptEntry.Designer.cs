using System;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;

namespace  BL.Receivable
{
    internal class blReceiptEntry : BL.Main.blTran
    {
        public blReceiptEntry()
        {
            dsInvoice = new dsReceiptEntry();
            dsInvoice.ExtendedProperties["TranAlias"] = "RCPH";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.ReceiptEntry;
            dsInvoice.ExtendedProperties["TranType"] = 'R';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
			dsInvoice.ExtendedProperties["PostInAc"] = true;
            blSetProperties();
        }

        public override void blSetBaseProperties()
        {
            GetDataSP = "uspRcptHdrGet";
            GetIDListSP = "uspRcptHdrGetIDList";
            SaveDataSP = "uspRcptHdrAddUpd";
            TranTableName = "tblRcptHdr_Trn";
            DeleteDataSP = "uspRcptHdrDelete";
            CheckRefrencesSP = "uspRcptHdrGetChequeDeposit";
            UniqueColumn = "PKRcptHdrID";
            CancelDataSP = "uspRcptHdrConvertToDraft";
            GetDataForListSP = "uspRcptHdrGetAll";
        }

        public override void blPostSetProperties()
        {
            ((dsReceiptEntry)dsInvoice).ReceiptEntry.PointsColumn.DefaultValue = 0;
            ((dsReceiptEntry)dsInvoice).ReceiptEntry.PointsColumn.Caption = "Points/n";

            dsInvoice.Transaction.BasisofColumn.DefaultValue = SystemClass.General.gblCustSelectInRcpt;
        }

        public System.Data.DataSet blGetRcptHdr(System.Data.DataSet dsRcptHdr, long FKSeriesID, long nUID)
        {
            blGetRcptHdrTrn(dsRcptHdr, FKSeriesID, nUID);
            blGetRcptHdrDtl(dsRcptHdr, FKSeriesID, nUID);
            return dsRcptHdr;
        }

        public System.Data.DataSet blRcptHdrGetIDList(string[] ParamName, object[] ParamValues)
        {
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            dsTemp = GlobalConnection.GetDataSet("uspRcptHdrGetIDList", ParamName, ParamValues);
            return dsTemp;
        }
        
        public void blGetRcptHdrTrn(System.Data.DataSet dsRcptHdr, long FKSeriesID, long nUID)
        {
            if (!dsRcptHdr.Tables.Contains("Rcpt_Hdr"))
	        {
		        dsRcptHdr.Tables.Add("Rcpt_Hdr");
	        }

            string[] ParamNames ={"FKSeriesID", "PKRcptHdrID"};
            object[] ParamValues ={ FKSeriesID, nUID};

            GlobalConnection.GetDataTable(dsRcptHdr.Tables["Rcpt_Hdr"], "uspRcptHdrTrnGet", ParamNames, ParamValues, true);
        }

        public void blGetRcptHdrDtl(System.Data.DataSet dsRcptHdr, long FKSeriesID, long nUID)
        {
            if (!dsRcptHdr.Tables.Contains("Transaction"))
            {
                dsRcptHdr.Tables.Add("Transaction");
            }

            string[] ParamNames ={"FKSeriesID", "RcptHdrID"};
            object[] ParamValues ={ FKSeriesID, nUID};

            GlobalConnection.GetDataTable(dsRcptHdr.Tables["Transaction"], "uspRcptHdrDtlGet", ParamNames, ParamValues, false);
            
            dsRcptHdr.Tables["Transaction"].Columns["Cash"].Expression = "IIF(PaymentMode = 'Cash' , 'True' ,'False')";
            dsRcptHdr.Tables["Transaction"].Columns["CashAmt"].Expression = "IIF(PaymentMode = 'Cash' , RcptAmt ,0.00)";
            dsRcptHdr.Tables["Transaction"].Columns["Cheque"].Expression = "IIF(PaymentMode = 'Cheque' , 'True' ,'False')";
            dsRcptHdr.Tables["Transaction"].Columns["ChequeAmt"].Expression = "IIF(PaymentMode = 'Cheque' , RcptAmt ,0.00)";
            dsRcptHdr.Tables["Transaction"].Columns["ChequeNo"].Expression = "IIF(PaymentMode = 'Cheque' , RcptNo ,0)";
            dsRcptHdr.Tables["Transaction"].Columns["ChequeDate"].Expression = "RcptDate";
            dsRcptHdr.Tables["Transaction"].Columns["FKBankChequeID"].Expression = "IIF(PaymentMode = 'Cheque' , RcptTypeID ,0)";
            dsRcptHdr.Tables["Transaction"].Columns["CreditCard"].Expression = "IIF(PaymentMode = 'Credit Card' , 'True' ,'False')";
            dsRcptHdr.Tables["Transaction"].Columns["CreditCardAmt"].Expression = "IIF(PaymentMode = 'Credit Card', RcptAmt ,0.00)";
            dsRcptHdr.Tables["Transaction"].Columns["CreditCardNo"].Expression = "IIF(PaymentMode = 'Credit Card', RcptNo ,0)";
            dsRcptHdr.Tables["Transaction"].Columns["CreditCardDate"].Expression = "RcptDate";
            dsRcptHdr.Tables["Transaction"].Columns["FKBankCreditCardID"].Expression = "IIF(PaymentMode = 'Credit Card', RcptTypeID ,0)";
            dsRcptHdr.Tables["Transaction"].Columns["FKUserID"].DefaultValue = gblstrUserID;
            dsRcptHdr.Tables["Transaction"].Columns["ModeForm"].DefaultValue = 0;
            dsRcptHdr.Tables["Transaction"].Columns["PrevModeForm"].DefaultValue = 0;
            dsRcptHdr.Tables["Transaction"].Columns["PayMentMode"].DefaultValue = "Cash";
        }

        public System.Data.DataSet blGetAllRcptHdr()
        {
            System.Data.DataSet dsTemp = new System.Data.DataSet();

            dsTemp = GlobalConnection.GetDataSet("uspRcptHdrGetAll", "FKUserID", General.gblstrUserID);
            return dsTemp;
        }

        public System.Data.DataSet blGetAllRcptHdr(string[] ParamName, object[] ParamValues)
        {
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            dsTemp = GlobalConnection.GetDataSet("uspRcptHdrGetAll", ParamName, ParamValues);
            return dsTemp;
        }

        public long blSetRcptHdrAddUpd(System.Data.DataSet dsRcptHdr, ref long EntryNo)
        {
            bool blnIsPosting = true;
            long nTmp = 0;

            try
            {

                nTmp = SwilConvert.ToInt64(dsRcptHdr.Tables["Rcpt_Hdr"].Rows[0]["PKRcptHdrID"]);


                long FKSeriesID = SwilConvert.ToInt64(dsRcptHdr.Tables["Rcpt_Hdr"].Rows[0]["FKSeriesID"]);
                bool blnIsDraft = SwilConvert.ToBoolean(dsRcptHdr.Tables["Rcpt_Hdr"].Rows[0]["DraftMode"]);

                int nDevMode = nTmp == 0 ? 1 : 2;

                if (!blnIsDraft)
                {
                    blnIsPosting = blPostingAccount(dsRcptHdr, nDevMode, FKSeriesID, nTmp, false);
                }

                if (blnIsPosting)
                {
                    nTmp = GlobalConnection.SetAddDataXML("uspRcptHdrAddUpd", dsRcptHdr, nTmp, "tblRcptHdr_Trn");
                }
                else
                {
                    return 0;
                }
                
                if ((nDevMode == SwilConvert.ToInt16(General.FormMode.View)) && SwilConvert.ToInt64(dsRcptHdr.Tables[0].Rows[0]["EntryNo"]) > 0)
                {
                    EntryNo = SwilConvert.ToInt64(dsRcptHdr.Tables[0].Rows[0]["EntryNo"]);
                }
                else
                {
                    EntryNo = objblGeneral.blGetEntryNo("tblRcptHdr_Trn", "PKRcptHdrID", FKSeriesID, nTmp);
                    dsRcptHdr.Tables[0].Rows[0]["EntryNo"] = EntryNo;
                    dsRcptHdr.Tables[0].Rows[0]["PKRcptHdrID"] = nTmp;
                }
            }
            catch (Exception Fex)
            {
                GlobalError.ErrorHandling("NtSaveProper", Fex, true, Fex.Message, "blRcptHdrTrn__blRcptHdrAddUpd");
                nTmp = 0;
            }
            return nTmp;
        }

        public bool blDeleteRcptHdr(long FKSeriesID, long nUID)
        {
            bool Ok = false;

            try
            {
                string[] ParamNames ={ "FKSeriesID", "PKRcptHdrID" };
                object[] ParamValues ={ FKSeriesID, nUID };

                Ok = GlobalConnection.ExecuteSPReturn("uspRcptHdrDelete", "tblRcptHdr_Trn", ParamNames, ParamValues);
            }
            catch(Exception Dex)
            {
                GlobalError.ErrorHandling("DelNtPoss", Dex, true, Dex.Message, "blRcptHdrTrn__blDeleteRcptHdr");
            }

            return Ok;
        }


        public bool blRcptHdrConvertToDraft(long FKSeriesID, long nUID, bool IsCancel)
        {
    		try 
	        {

                string[] ParamNames = { "FKSeriesID", "PKRcptHdrID", "IsCancel" };
                object[] ParamValues = { FKSeriesID, nUID, IsCancel };

                return GlobalConnection.ExecuteSPReturn("uspRcptHdrConvertToDraft", ParamNames, ParamValues);

            }
            catch (Exception Fex)
            {
                GlobalError.ErrorHandling("NtSaveProper", Fex, true, Fex.Message, "blRcptEntry__blRcptHdrConvertToDraft");

                return false;
            }
		}


        private bool blPostingAccount(System.Data.DataSet dsRcpt, int nDevMode, long FKSeriesID, long nUID, bool IsPost)
        {
            try
            {
                string strNarr = "";
                string[] dbParamNames = new string[] { "FKSeriesID", "PKRcptHdrID" };
                object[] dbParamValues = new object[] { FKSeriesID, nUID };

                System.Data.DataTable dtRcpthdr = GlobalConnection.GetDataSet("uspRcptHdrTrnGet", dbParamNames, dbParamValues).Tables[0];

                string strReceiptNo = "0";
                if (IsPost) 
                {
                    strReceiptNo = SwilConvert.ToString(dtRcpthdr.Rows[0]["RcptHdrNo"]);
                    int nPos = strReceiptNo.LastIndexOf(' ');
                    if (nPos > 0)
                    {
                        strReceiptNo = strReceiptNo.Substring(0, nPos).Trim();
                    }
                    strReceiptNo = strReceiptNo.Replace(" ", "");

                    strNarr = "Receipt No. " + dtRcpthdr.Rows[0]["RcptHdrNo"] + " Dated " + System.Convert.ToDateTime(dtRcpthdr.Rows[0]["EntryDate"]).ToShortDateString();
                }
                else
                {
                    if (dsRcpt.Tables[0].Rows[0]["Remarks"].ToString().Trim().Length != 0)
                    {
                        strNarr = dsRcpt.Tables[0].Rows[0]["Remarks"].ToString();
                    }
                }               

                //Posting to Voucher Entry

                if (dsRcpt.Tables.Contains("Voucher_Trn"))
                {
                    dsRcpt.Tables["Voucher_Trn"].Clear();
                }

                if (dsRcpt.Tables.Contains("Voucher_Dtl"))
                {
                    dsRcpt.Tables["Voucher_Dtl"].Clear();
                }

                BL.Account.blVouchers objblVoucher = new BL.Account.blVouchers();
                objblVoucher.blVoucherMasGetById(dsRcpt, FKSeriesID, nUID);

                System.Data.DataRow drVoucher;

                if (dsRcpt.Tables.Contains("Voucher_Trn") && dsRcpt.Tables["Voucher_Trn"].Rows.Count > 0)
                {
                    drVoucher = dsRcpt.Tables["Voucher_Trn"].Rows[0];
                }
                else
                {
                    objblVoucher.blVoucherMasGetById(dsRcpt, 0, 0);
                    drVoucher = dsRcpt.Tables["Voucher_Trn"].NewRow();
                    nDevMode = 1;
                }

                System.Data.DataSet dsSeriesDtl = objblGeneral.blGetSeriesDtl(FKSeriesID);

                long FKLocationID = SwilConvert.ToInt64(dsSeriesDtl.Tables[0].Rows[0]["FKLocationID"]);

                Boolean blnAutoVerify = SwilConvert.ToBoolean(dsSeriesDtl.Tables[0].Rows[0]["AutoVerify"]);

                dsRcpt.Tables["Voucher_Dtl"].Columns["FKLocationID"].DefaultValue = FKLocationID;
            
                if (nDevMode == 1)
                {
                    dsRcpt.Tables["Voucher_Trn"].Clear();
                    drVoucher["PKInvID"] = nUID;
                    drVoucher["FKSeriesID"] = FKSeriesID;
                }
                drVoucher["VoucherNarration"] = strNarr;
                drVoucher["DraftMode"] = !blnAutoVerify;
                drVoucher["EntryDate"] = System.Convert.ToDateTime(dsRcpt.Tables["Rcpt_Hdr"].Rows[0]["EntryDate"]);
                drVoucher["EntryNo"] = strReceiptNo;
                drVoucher["GRNo"] = strReceiptNo;
                drVoucher["GRDate"] = System.Convert.ToDateTime(dsRcpt.Tables["Rcpt_Hdr"].Rows[0]["EntryDate"]);
                drVoucher["FKUserID"] = SwilConvert.ToInt64(dsRcpt.Tables["Rcpt_Hdr"].Rows[0]["FKUserID"]);

                if (nDevMode == 1)
                {
                    dsRcpt.Tables["Voucher_Trn"].Rows.Add(drVoucher);
                }
                else
                {
                    dsRcpt.Tables["Voucher_Trn"].AcceptChanges();
                }

                strNarr = "";

                foreach (System.Data.DataRow dr in dsRcpt.Tables["Voucher_Dtl"].Rows)
                {
                    dr["ModeForm"] = 2;
                    dr["VoucherAmt"] = 0;
                }

                decimal nAmt = 0.0M;

                decimal nCashAmt = 0.0M;

                long CashInHand = gblstrAccCashInHand;

                decimal nChequePostAmt = 0.0M;

                decimal nCreditCardAmt = 0.0M;

                decimal nRebateAmt = 0;

                long FKRebateID = gblstrAccRcptRebate;

                foreach (System.Data.DataRow drTrn in dsRcpt.Tables["Transaction"].Rows)
                {
                    if (drTrn["ModeForm"].ToString() != "2")
                    {
                        long PostBankID = SwilConvert.ToInt64(drTrn["FKBankPostID"]);

                        nCashAmt = SwilConvert.ToDecimal(drTrn["CashAmt"]);
                        nChequePostAmt = SwilConvert.ToDecimal(drTrn["ChequeAmt"]);
                        nCreditCardAmt = SwilConvert.ToDecimal(drTrn["CreditCardAmt"]);

                        nRebateAmt = SwilConvert.ToDecimal(drTrn["Rebate"]);

                        nAmt = nCashAmt + nChequePostAmt + nCreditCardAmt + nRebateAmt;

                        long FKLocID = SwilConvert.ToInt64(drTrn["FKLocationID"]);

                        //========Posting to Customer or Customer =========================

                        long FKPartyID = SwilConvert.ToInt64(drTrn["FKPostAccID"]);
                        objblVoucher.VoucherEntry(ref dsRcpt, FKPartyID, nAmt, strNarr, FKLocID);

                        if (nCreditCardAmt > 0)
                        {
                            //==================================posting to CreditCard==============
                            BL.CommonUI.blCrCardTypeMaster objbl = new BL.CommonUI.blCrCardTypeMaster();
                            objbl.blGetUniqueData(SwilConvert.ToInt64(drTrn["FKBankCreditCardID"]));
                            long CreditCardID = objbl.dsCreditCardType.CreditCardType_Mas[0].FKPostingID;
                            objblVoucher.VoucherEntry(ref dsRcpt, CreditCardID, nCreditCardAmt * -1, strNarr, FKLocationID);
                        }
                        if (nCashAmt > 0)
                        {
                            objblVoucher.VoucherEntry(ref dsRcpt, CashInHand, nCashAmt * -1, strNarr, FKLocationID);
                        }
                        if (nChequePostAmt > 0)
                        {
                            objblVoucher.VoucherEntry(ref dsRcpt, PostBankID, nChequePostAmt * -1, strNarr, FKLocationID);
                        }
                   
                    }
                }

                nRebateAmt = SwilConvert.ToDecimal(dsRcpt.Tables["Transaction"].Compute("Sum(Rebate)", "ModeForm <> 2"));

                if (nRebateAmt > 0)
                {
                    objblVoucher.VoucherEntry(ref dsRcpt, FKRebateID, nRebateAmt * -1, strNarr, FKLocationID);
                }
            


                //For Remove Minus Sign
                dsRcpt.Tables["Voucher_Trn"].Rows[0]["NetAmt"] = SwilConvert.ToDecimal(dsRcpt.Tables["Voucher_Dtl"].Compute("Sum(VoucherAmt)", " ModeForm <> 2 And VoucherAmt>0"));


                if (IsPost)
                {
                    BL.Account.blVouchers objVoucherBL = new BL.Account.blVouchers();
                    objVoucherBL.blVoucherMasAddUpd(dsRcpt);
                }

                return true;
            }
            catch (Exception Pex)
            {
                GlobalError.ErrorHandling("ProbRepost", Pex, true, Pex.Message, "blRcptentry__blPostingAccount");

                return false;
            }
        }

        public string blIsRcptHdrEditable(long FKSeriesID, long nUID)
        {
            string[] ParamName = { "FKSeriesID", "PKRcptHdrID" };
            object[] ParamValues = { FKSeriesID, nUID };
            string Temp = "";

            Temp = GlobalConnection.ExecuteSPReturnString("uspRcptHdrGetChequeDeposit", ParamName, ParamValues, Temp);

            return Temp;
        }


         public System.Data.DataSet blGetAccDetail(char AccSelectionBy, long FKID)
        {
            System.Data.DataSet dsTemp = new System.Data.DataSet();

            try
            {

                string[] ParamNames ={ "AccSelectionBy", "FKID" };
                object[] ParamValues ={ AccSelectionBy, FKID };

                dsTemp = GlobalConnection.GetDataSet("uspAccountGetByRcptEntry", ParamNames, ParamValues);
            }
            catch (Exception Dex)
            {
                GlobalError.ErrorHandling("NtValid", Dex, true, Dex.Message, "blRcptHdrTrn__blGetAccDetail");
            }

            return dsTemp;
        }

        public bool blRepostReceiptHdr(DateTime fromDate, DateTime toDate, bool UpdateInvoice)
        {
            BL.Account.blVouchers objVoucherBL = new BL.Account.blVouchers();

            System.Data.DataSet dsList = new System.Data.DataSet();
            System.Data.DataSet dsDet = new System.Data.DataSet();

            long ID = 0, nEntryNo = 0;

            DateTime tDate;

            try
            {
                for(tDate = fromDate;tDate <= toDate;tDate = tDate.AddDays(1))
                {
                    string[] ParamName = { "TranName", "FromDate", "ToDate", "PartyName" };
                    object[] ParamValues = { "Receipt Entry", tDate , tDate, "" };

                    dsList = blRcptHdrGetIDList(ParamName, ParamValues);
                    foreach (System.Data.DataRow dr in dsList.Tables[0].Rows)
                    {
                        ID = SwilConvert.ToInt64(dr["ID"]);
                        long FKSeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);

                        dsDet = new System.Data.DataSet();
                        dsDet = blGetRcptHdr(dsDet, FKSeriesID, ID);

                        if (dsDet.Tables.Count > 0 && dsDet.Tables["Transaction"].Rows.Count > 0)
                        {
                            if (UpdateInvoice)
                            {
                                blSetRcptHdrAddUpd(dsDet, ref nEntryNo);
                            }
                            else
                            {
                                if (!SwilConvert.ToBoolean(dsDet.Tables["Transaction"].Rows[0]["DraftMode"]) && SwilConvert.ToBoolean(dsDet.Tables["Transaction"].Rows[0]["PostInAc"]))
                                {
                                    blPostingAccount(dsDet, 2, FKSeriesID, ID, true);
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "blReceiptEntry__blRePostReceipt");

                return false;
            }
        }

         
        public override dsMessage blValidData()
        {
            try
            {
                string strFieldName = "";

                dsMessages = new dsMessage();

                if (dsInvoice.Transaction[0].FKSeriesID == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Series"), "Header");
                }

                switch (dsInvoice.Transaction[0].FKReferByID1 == 0 ? General.gblCustSelectInRcpt : null)
                {
                    case "R":
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Region"), "Header");
                        break;
                    case "A":
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Area"), "Header");
                        break;
                    case "S":
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Station"), "Header");
                        break;
                    case "L":
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Locality"), "Header");
                        break;
                    case "P":
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Sales Person"), "Header");
                        break;
                    case "F":
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Refer By"), "Header");
                        break;
                    default:
                        break;
                }

                blCheckEntryDate();

                //======================Detail Validation===============================
                foreach (drTransaction drdtl in ((dsReceiptEntry)dsInvoice).ReceiptEntry.Rows)
                {
                    if (drdtl.FKPostAccID <= 0)
                    {
                        drdtl.Points = 2;
                    }
                }

                drTransaction[] dr = (drTransaction[])((dsReceiptEntry)dsInvoice).ReceiptEntry.Select("Points <> 2");
                if (dr.Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("EntOneDtl"), "Detail");
                }

                foreach (drTransaction dr1 in dr)
                {
                    int nRowPos = ((dsReceiptEntry)dsInvoice).ReceiptEntry.Rows.IndexOf(dr1) + 1;
                    strFieldName = "";
                    
                    if (dr1.Points != 2)
                    {
                        if (dr1.FKSeriesID <= 0)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("SeriesForRowNo"), "Detail");
                        }
                        if (dr1.FKPartyID <= 0)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty Customer"), "Detail");
                        }

                        if (dr1.Cash)
                        {
                            if (dr1.ChequeNo.ToString().Trim().Length > 0) dr1.ChequeNo = "";

                            if (dr1.CreditCardNo.ToString().Trim().Length > 0) dr1.CreditCardNo = "";

                            if (dr1.CashAmt + dr1.Rebate <= 0)
                            {
                                blSetErrorMessage(dsMessages, GlobalError.GetMessage("AmtNtValRow", SwilConvert.ToString(nRowPos)), "Detail");
                            }

                        }
                        else if(dr1.Cheque)
                        {
                            if (dr1.CreditCardNo.ToString().Trim().Length > 0) dr1.CreditCardNo = "";

                            if (dr1.ChequeAmt + dr1.Rebate <= 0 ) 
                            {
                                strFieldName += ",Cheque Amount ";
                            }

                            if (dr1.ChequeNo.ToString().Trim().Length == 0)
                            {
                                strFieldName += ",Cheque No ";
                            }
                            if (dr1["ChequeDate"] == DBNull.Value)
                            {
                                strFieldName += ",Date ";
                            }
                            if (dr1.FKBankChequeID <= 0)
                            {
                                strFieldName += ",Bank ";
                            }

                            if (strFieldName != "" && strFieldName.Substring(0,1) == ",")
                            {
                                strFieldName = strFieldName.Substring(1, strFieldName.Length - 1);
                            }

                            if (strFieldName.Length > 0)
                            {

                                blSetErrorMessage(dsMessages, GlobalError.GetMessage("NtValRowNo", strFieldName, Convert.ToString(nRowPos)), "Detail");
                            }
                        }
                        else if (dr1.CreditCard)
                        {
                            if (dr1.ChequeNo.ToString().Trim().Length > 0) dr1.ChequeNo = "";
                            if (dr1.CreditCardAmt + dr1.Rebate <= 0) 
                            {
                                strFieldName += ",CreditCard Amount ";
                            }

                            if (dr1.CreditCardNo.ToString().Trim().Length == 0)
                            {
                                strFieldName += ",CreditCard No ";
                            }
                            if (dr1["CreditCardDate"] == DBNull.Value)
                            {
                                strFieldName += ",Date ";
                            }
                            if (dr1.FKBankCreditCardID <= 0)
                            {
                                strFieldName += ",CreditCard Type ";
                            }

                            if (strFieldName != "" && strFieldName.Substring(0, 1) == ",")
                            {
                                strFieldName = strFieldName.Substring(1, strFieldName.Length - 1);
                            }

                            if (strFieldName.Length > 0)
                            {

                                blSetErrorMessage(dsMessages, GlobalError.GetMessage("NtValRowNo", strFieldName, Convert.ToString(nRowPos)), "Detail");
                            }
                        }

                        if (SwilConvert.ToDecimal(dr1.NetAmt  +dr1.Rebate )< dr1.Interest)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("AmtNtValRow", SwilConvert.ToString(nRowPos)), "Detail");
                        }
                    }
                }
            }
            catch (Exception Fex)
            {
                GlobalError.ErrorHandling("Exception", Fex, true, Fex.Message, "blReceiptEntry_ValidData()");
            }
            
            return dsMessages;
        }

        public override bool blPostingAccount()
        {
            return true;
        }
    }
}
