/*
 * Maintains tax master records and computes tax on transaction lines. The constructor binds the
 * shared blMaster load and save machinery to the tax procedures. blValidData checks the first
 * Tax_Mas row and, when every check passes, looks up or creates the three ledger posting accounts
 * and writes their IDs and names back into that row. The detailed blCalculateTaxAmt reads tax
 * settings from the process-wide SystemClass.General.gbldsTax cache, which blGetAllTaxForList
 * reloads only when the database's tblTax_Mas LastUpdate property differs from the stamp stored on
 * the cached DataSet. The shorter overload queries one tax per call and is what blCalculateAcTax
 * uses to fill the tax columns of a detail table row by row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Main;
using System.Data;
using VelveMex;
using VelveMex.DataSets;
using System.Windows.Forms;
using GeneralClass;
using ErrorClass;

using BL.Account;
using SystemClass;

namespace BL.CommonUI
{
    partial class blTaxMas : blMaster
    {
        /// <summary>
        /// The constructor points both typed fields at the same objects the base class holds in
        /// dsMasterList and dsMaster. Rows loaded or saved by blMaster are therefore the rows
        /// validated and updated here.
        /// </summary>
        public dsTaxMaster dsTaxList;
        public dsTaxMaster dsTax;
        /// <summary>
        /// Working copies of the sales/purchase, return and claims posting account IDs.
        /// CreatePostingAcc reloads them from Tax_Mas[0] at its start before it fills any that are
        /// zero.
        /// </summary>
        private long iSalesPurchaseAccount = 0;
        private long iReturnAccount = 0;
        private long iClaimsAccount = 0;
        /// <summary>
        /// Ledger business object reused by every CreateNewAccount call on this instance to build
        /// and save new accounts.
        /// </summary>
        blLedgerAccount objblLedger = new blLedgerAccount();
        /// <summary>
        /// Number of decimal places kept when the detailed blCalculateTaxAmt rounds the base tax
        /// amount, with midpoints rounded away from zero. The final sum with the surcharges goes
        /// through SwilConvert.Round instead.
        /// </summary>
        int TaxRoundOfFactor = 4;
        public blTaxMas()
            : base()
        {
            // Chained assignment makes the typed field and the base-class field refer to one
            // dataset, so there is a single list copy and a single detail copy.
            dsMasterList = dsTaxList = new dsTaxMaster();
            dsMaster = dsTax = new dsTaxMaster();
            // The full load and the list load both use uspTaxGetAll. Save, delete, the reference
            // check and the single-record fetch each have their own procedure, and the remaining
            // settings name the table, the unique column and the key column.
            GetDataSP = "uspTaxGetAll";
            GetDataForListSP = "uspTaxGetAll";
            SaveDataSP = "uspTaxAddUpd";
            DeleteDataSP = "uspTaxDelete";
            TranTableName = "tblTax_Mas";
            UniqueColumn = "Code";
            PKIDColumn = "PKTaxID";
            CheckRefrencesSP = "uspTaxIsEditable";
            GetUniqueDataSP = "uspTaxUniqueGet";
        }

        /// <summary>
        /// Validates only the first Tax_Mas row. Each failing check adds its own error, so every
        /// problem is reported at once, and Result stays 1 only if no check failed.
        /// </summary>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int Result = 1;
            try
            {
                // A tax type is required only when InterState is 'S'; rows with any other
                // InterState value may leave it empty.
                if (dsTax.Tax_Mas[0].InterState == 'S' && dsTax.Tax_Mas[0].TaxType == "")
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("SelTax"), "Tax Type");
                    Result = 0;
                }
                if (dsTax.Tax_Mas[0].Rate == "")
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("SelTaxRate"), "Tax Rate");
                    Result = 0;
                }
                // Form type C also needs the in-state rate, on top of the general rate check
                // above.
                if (dsTax.Tax_Mas[0].FormType == "C" && dsTax.Tax_Mas[0].StateRate == "")
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("InStateRate"), "Tax Rate");
                    Result = 0;
                }
                // The posting account reference is converted to a number; 0 means no account was
                // chosen, and the row is rejected.
                if (SwilConvert.ToInt64(dsTax.Tax_Mas[0].FKTPostAccID) == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("PostAcc"), "Tax Rate Posting Ac");
                    Result = 0;
                }
                if (dsTax.Tax_Mas[0].Code == "")
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("CodeNtBlank"), "Tax Code");
                    Result = 0;
                }
                // Posting accounts are created only for an otherwise valid record, so a rejected
                // entry never adds ledger accounts. The warnings CreatePostingAcc adds go into the
                // same dsMessages that is returned.
                if (Result == 1)
                {
                    CreatePostingAcc();
                }
               
            }
            catch (Exception ex)
            {
                // Any exception, including one from an empty Tax_Mas table or from account
                // creation, is reported through GlobalError, and the messages gathered so far are
                // still returned.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blTaxMas_ValidData()");
            }
            return dsMessages;
        }

        /// <summary>
        /// Returns the ID of the account named AccountName and creates it under FKAccGrpID only
        /// when uspAccountGetID returns 0. Re-validating a tax with the same description therefore
        /// reuses the existing accounts instead of adding duplicates.
        /// </summary>
        private long CreateNewAccount(string AccountName, long FKAccGrpID)
        {
            blGeneral objGen = new blGeneral();
            long FKID = objGen.blGetFKID("uspAccountGetID", "Account", AccountName);
            if (FKID == 0)
            {
                // Loads the ledger object's dataset for ID 0 before adding the new row. The row is
                // then saved by blSaveData, and its return value becomes the new account ID.
                objblLedger.blGetUniqueData(0);
                dsLedgerAccount dsLedg = objblLedger.dsLedgerAccount;
                drAccountMas dr = dsLedg.AccountMas.GetNewRow();
                dr.PKID = 0;
                dr.Account = AccountName;
                dr.FKAccGrpID = FKAccGrpID;
                // The current user ID string from SystemClass.General is converted to a number and
                // stored in FKUserID.
                dr.FKUserID = SwilConvert.ToInt64(SystemClass.General.gblstrUserID);
                dsLedg.AccountMas.AddRow(dr);
                FKID = objblLedger.blSaveData();
            }
            objGen = null;
            return FKID;
        }

        /// <summary>
        /// Fills in each of the three posting accounts whose ID on Tax_Mas[0] is 0, naming it from
        /// the tax description and AppliedOn. Accounts whose IDs are already non-zero keep those
        /// IDs.
        /// </summary>
        private void CreatePostingAcc()
        {

            bool NewSalesAcc = false;
            bool NewRetuarnAcc = false;
            bool NewClaimsAcc = false;
            iSalesPurchaseAccount = dsTax.Tax_Mas[0].FKSPPostAccID;
            iReturnAccount = dsTax.Tax_Mas[0].FKRPostAccID;
            iClaimsAccount = dsTax.Tax_Mas[0].FKCPostAccID;
            // Names already on the row are kept for accounts that have IDs; only the zero-ID
            // accounts get a generated name below.
            string SalesAccName = dsTax.Tax_Mas[0].PostAcc;
            string ReturnAccName = dsTax.Tax_Mas[0].ReturnPostAcc;
            string ClaimsAccName = dsTax.Tax_Mas[0].ClaimsPostAcc;
            string Description = dsTax.Tax_Mas[0].Description;
            long FKAccGrpID = 0;
            // AppliedOn 'P' builds purchase-side names under the purchase account group. Any other
            // value, not only 'S', takes the sales branch and the sales account group.
            if (dsTax.Tax_Mas[0].AppliedOn == 'P')
            {
                FKAccGrpID = gblintPurchaseAccount;
                // A leading "Purchase " is removed so the generated names don't repeat the word.
                // For example, "Purchase VAT 5%" becomes "VAT 5%", giving "Purchases VAT 5%",
                // "Purchase Returns VAT 5%" and "Claims Received VAT 5%".
                if (Description.StartsWith("Purchase"))
                {
                    Int32 RemLength = "Purchase ".Length;
                    Int32 intIndex = Description.IndexOf("Purchase");
                    if (intIndex >= 0)
                    {
                        Description = Description.Remove(intIndex, RemLength);
                    }
                }
            
                if (iSalesPurchaseAccount == 0)
                {
                    // Stock Transfer taxes get branch transfer names instead of purchase names,
                    // e.g. "Transfer from Branch VAT 5%".
                    if (dsTax.Tax_Mas[0].TaxType == "Stock Transfer")
                    {
                        SalesAccName = "Transfer from Branch " + Description;
                    }
                    else
                    {
                        SalesAccName = "Purchases " + Description;
                    }
                    NewSalesAcc = true;
                }
                if (iReturnAccount == 0)
                {
                    if (dsTax.Tax_Mas[0].TaxType == "Stock Transfer")
                    {
                        ReturnAccName = "Transfer (Returns) from Branch " + Description;
                    }
                    else
                    {
                        ReturnAccName = "Purchase Returns " + Description;
                    }
                    NewRetuarnAcc = true;
                }
                if (iClaimsAccount == 0)
                {
                    if (dsTax.Tax_Mas[0].TaxType == "Stock Transfer")
                    {
                        ClaimsAccName = "Transfer (Claims) from Branch " + Description; ;
                    }
                    else
                    {
                        ClaimsAccName = "Claims Received " + Description;
                    }
                    NewClaimsAcc = true;
                }
            }
            else
            {
                FKAccGrpID = gblintSalesAccount;
                // The same stripping applies to a leading "Sales ". For example, "Sales GST 12%"
                // becomes "GST 12%", giving "Sales GST 12%", "Sales Return GST 12%" and "Claims
                // Allowed GST 12%"; Stock Transfer uses the "to Branch" forms instead.
                if (Description.StartsWith("Sales"))
                {
                    Int32 RemLength = "Sales ".Length;
                    Int32 intIndex = Description.IndexOf("Sales");
                    if (intIndex >= 0)
                    {
                        Description = Description.Remove(intIndex, RemLength);
                    }
                }

                if (iSalesPurchaseAccount == 0)
                {
                    if (dsTax.Tax_Mas[0].TaxType == "Stock Transfer")
                    {
                        SalesAccName = "Transfer to Branch " + Description;
                    }
                    else
                    {
                        SalesAccName = "Sales " + Description;
                    }
                    NewSalesAcc = true;
                }
                if (iReturnAccount == 0)
                {
                    if (dsTax.Tax_Mas[0].TaxType == "Stock Transfer")
                    {
                        ReturnAccName = "Transfer (Returns) to Branch " + Description;
                    }
                    else
                    {
                        ReturnAccName = "Sales Return " + Description;
                    }
                    NewRetuarnAcc = true;
                }
                if (iClaimsAccount == 0)
                {
                    if (dsTax.Tax_Mas[0].TaxType == "Stock Transfer")
                    {
                        ClaimsAccName = "Transfer (Claims) to Branch " + Description; ;
                    }
                    else
                    {
                        ClaimsAccName = "Claims Allowed " + Description;
                    }
                    NewClaimsAcc = true;
                }
            }
            // Trimming removes the trailing space an empty description would leave, e.g. "Sales "
            // becomes "Sales". The trimmed name is also the one CreateNewAccount looks up, so two
            // taxes with the same description share accounts.
            SalesAccName = SalesAccName.Trim();
            ReturnAccName = ReturnAccName.Trim();
            ClaimsAccName = ClaimsAccName.Trim();
            if (iSalesPurchaseAccount == 0)
            {
                iSalesPurchaseAccount = CreateNewAccount(SalesAccName, FKAccGrpID);
            }
            if (iReturnAccount == 0)
            {
                iReturnAccount = CreateNewAccount(ReturnAccName, FKAccGrpID);
            }
            if (iClaimsAccount == 0)
            {
                iClaimsAccount = CreateNewAccount(ClaimsAccName, FKAccGrpID);
            }

            // IDs and trimmed names are written back to the row that is about to be saved,
            // including the names of accounts whose IDs were already set.
            dsTax.Tax_Mas[0].FKSPPostAccID = iSalesPurchaseAccount;
            dsTax.Tax_Mas[0].PostAcc = SalesAccName;
            dsTax.Tax_Mas[0].FKRPostAccID = iReturnAccount;
            dsTax.Tax_Mas[0].ReturnPostAcc = ReturnAccName;
            dsTax.Tax_Mas[0].FKCPostAccID = iClaimsAccount;
            dsTax.Tax_Mas[0].ClaimsPostAcc = ClaimsAccName;
            // The new accounts are listed as warnings, not errors: a header and a blank line
            // appear once, followed by one line for each account whose flag is set. A flag is set
            // whenever the starting ID was 0, including when CreateNewAccount found an existing
            // account with that name.
            if (NewSalesAcc || NewRetuarnAcc || NewClaimsAcc)
            {
                blSetwrnMess(dsMessages, "   Following New Posting Account(s) Have Been Created", "New Posting Account(s)  ");
                blSetwrnMess(dsMessages, "", "");
            }

            if (SalesAccName.Length > 0)
                if (NewSalesAcc)
                    blSetwrnMess(dsMessages, "  " + SalesAccName, dsTax.Tax_Mas[0].AppliedOn == 'S' ? " Sales Posting A/c " : " Purchase Posting A/c ");

            if (ReturnAccName.Length > 0)
                if (NewRetuarnAcc)
                    blSetwrnMess(dsMessages, "  " + ReturnAccName, dsTax.Tax_Mas[0].AppliedOn == 'S' ? " Sales Return Posting A/c " : " Purchase Return Posting A/c ");

            if (ClaimsAccName.Length > 0)
                if (NewClaimsAcc)
                    blSetwrnMess(dsMessages, "  " + ClaimsAccName, " Claims  Posting A/c  ");
        }

        /// <summary>
        /// Passes the whole DataSet to uspTaxImport through SetAddDataXML. It then calls
        /// uspUpdateExtendedProperty for the tblTax_Mas LastUpdate property, the same property
        /// blGetAllTaxForList compares against when deciding whether its cached tax lists must
        /// reload. Returns true whenever it gets past both calls.
        /// </summary>
        public bool blSetTaxImportRow(DataSet dsTax)
        {
            SystemClass.GlobalConnection.SetAddDataXML("uspTaxImport", dsTax, 0);
            SystemClass.GlobalConnection.ExecuteSQLQuery(String.Format("Exec uspUpdateExtendedProperty 'tblTax_Mas','LastUpdate'"));
            return true;
        }

        /// <summary>
        /// Sends Code to uspGetNewTaxCode and returns the procedure's string result after
        /// converting it with SwilConvert.ToString.
        /// </summary>
        public string blGetNewTaxCode(string Code)
        {
            string TaxCode = "";
            string[] strParam = new string[] { "Code" };
            object[] objValue = new object[] { Code };
            TaxCode = SwilConvert.ToString(SystemClass.GlobalConnection.ExecuteSPReturnString(
                "uspGetNewTaxCode", strParam, objValue, TaxCode));
            return TaxCode;
        }

        /// <summary>
        /// The dsTax argument is not filled: it is replaced by a new DataSet from uspTaxGetAll,
        /// with TaxFlag as the parameter, so callers must use the returned value.
        /// </summary>
        public DataSet blGetAllTax(DataSet dsTax, string TaxFlag)
        {
            string[] ParamName = new string[] { "TaxFlag" };
            object[] ParamValue = new object[] { TaxFlag };
            dsTax = SystemClass.GlobalConnection.GetDataSet("uspTaxGetAll", ParamName, ParamValue);
            return dsTax;
        }

        /// <summary>
        /// Computes one line's tax from the cached tax row. It works out the IC amount first, then
        /// the taxable base and the base tax, then the SC and AdSC surcharges, and returns the base
        /// tax plus both surcharges. Results also go back through the ref parameters, and
        /// TaxableAmt ends as the base the tax rate was applied to.
        /// </summary>
        public decimal blCalculateTaxAmt(long TaxID,long ProdID, bool yLTExtra, decimal MRP, char MRPUnit, decimal Rate, char RateUnit, decimal Qty, char QtyUnit, decimal FreeQty, char FreeQtyUnit, decimal ProdConv1, decimal GrossAmt, decimal TotalAftDisc,
            ref decimal ICAmt, ref decimal TaxAmt, ref decimal TaxableAmt,
            ref decimal TaxPer,
            ref decimal ICRate,
            ref decimal SCRate, ref decimal AdSCRate,
            ref bool TaxOnMRP, ref bool TaxOnFG, ref string TaxCode, char AppliedOn,
            ref decimal SCAmt, ref decimal AdSCAmt, ref decimal SCOnAmt, ref decimal AdSCOnAmt)
        {
            decimal ICOnFG = 0.0M;
            DataRow drCached = null;
            // Refreshes the shared gbldsTax cache if the database stamp has changed; Rows.Find
            // relies on the PKTaxID primary key that the refresh sets. Every call costs at least
            // one scalar query to read the stamp.
            blGetAllTaxForList();
            drCached = ((BrironexDataSet)SystemClass.General.gbldsTax).Tables[0].Rows.Find(TaxID);
            // Amounts are zeroed first, so an unknown TaxID returns 0 with zero amounts. The
            // flags, code and rates stay as the caller passed them.
            TaxableAmt = 0.0M;
            TaxAmt = 0;
            SCAmt = 0;
            AdSCAmt = 0;
            SCOnAmt = 0;
            AdSCOnAmt = 0;
            if (drCached != null)
            {
                TaxOnMRP = SwilConvert.ToBoolean(drCached["TaxOnMRP"]);
                TaxCode = SwilConvert.ToString(drCached["TaxCode"]);
                TaxOnFG = SwilConvert.ToBoolean(drCached["TaxOnFG"]);
                // This is the default base before the IC rules. The tax section below sets
                // TaxableAmt again, so the IC base and the tax base are worked out separately.
                TaxableAmt = TotalAftDisc;
                ICRate = SwilConvert.ToDecimal(drCached["ICRate"]);
                if (ICRate > 0)
                {
                    if (SwilConvert.ToBoolean(drCached["ICOnMRP"]))
                    {
                        // The MRP-based base is MRP times Qty, converted when the units differ.
                        // With MRP 10, Qty 3 in unit '1', MRP in another unit and ProdConv1 12,
                        // the base is 10 × 3 × 12 = 360; if Qty is in the other unit instead, the
                        // base is 30 / 12 = 2.5.
                        TaxableAmt = MRP * Qty;
                        if (MRPUnit != QtyUnit)
                        {
                            if (QtyUnit == '1')
                            {
                                TaxableAmt = TaxableAmt * ProdConv1;
                            }
                            else
                            {
                                TaxableAmt = TaxableAmt / ProdConv1;
                            }
                        }
                        TaxableAmt = SwilConvert.Round(TaxableAmt);

                        // Free goods are valued at MRP with the same unit conversion and rounded
                        // separately before being added to the IC base.
                        if (SwilConvert.ToBoolean(drCached["ICOnFG"]))
                        {
                            ICOnFG = MRP * FreeQty;
                            if (MRPUnit != FreeQtyUnit)
                            {
                                if (FreeQtyUnit == '1')
                                {
                                    ICOnFG = ICOnFG * ProdConv1;
                                }
                                else
                                {
                                    ICOnFG = ICOnFG / ProdConv1;
                                }
                            }
                            ICOnFG = SwilConvert.Round(ICOnFG);
                        }
                    }
                    else
                    {
                        // ICOnDC makes the gross amount the IC base; otherwise the amount after
                        // discount is used.
                        if (SwilConvert.ToBoolean(drCached["ICOnDC"]))
                        {
                            TaxableAmt = GrossAmt;
                        }
                        else
                        {
                            TaxableAmt = TotalAftDisc;
                        }

                        if (SwilConvert.ToBoolean(drCached["ICOnFG"]))
                        {
                            ICOnFG = Rate * FreeQty;
                            if (RateUnit != FreeQtyUnit)
                            {
                                if (FreeQtyUnit == '1')
                                {
                                    ICOnFG = ICOnFG * ProdConv1;
                                }
                                else
                                {
                                    ICOnFG = ICOnFG / ProdConv1;
                                }
                            }
                            ICOnFG = SwilConvert.Round(ICOnFG);
                        }
                    }

                    // The free-goods value is added to the IC base only when ICOnFG is set.
                    if (SwilConvert.ToBoolean(drCached["ICOnFG"]))
                    {
                        TaxableAmt = TaxableAmt + ICOnFG;
                    }
                    // IC is ICRate percent of the base, e.g. 2% of 1000 gives 20.
                    ICAmt = TaxableAmt * (ICRate / 100);

                    // The ICDRate reduction applies when ICDTVFor is "ALL" or yLTExtra is false.
                    // For example, an ICAmt of 20 with ICDRate 25 becomes 15 before rounding.
                    if (drCached["ICDTVFor"].ToString() == "ALL" || !yLTExtra)
                    {
                        ICAmt = ICAmt - (ICAmt * (SwilConvert.ToDecimal(drCached["ICDRate"]) / 100));
                    }
                    ICAmt = SwilConvert.Round(ICAmt);
                }

                // The tax base is rebuilt from scratch using the Tax flags (TaxOnMRP, TaxOnDC,
                // TaxOnFG), following the same pattern as the IC rules above.
                TaxPer = SwilConvert.ToDecimal(drCached["TaxRate"]);
                if (SwilConvert.ToBoolean(drCached["TaxOnMRP"]))
                { 
                    TaxableAmt = MRP * Qty;
                    if (MRPUnit != QtyUnit)
                    {
                        if (QtyUnit == '1')
                        {
                            TaxableAmt = TaxableAmt * ProdConv1;
                        }
                        else
                        {
                            TaxableAmt = TaxableAmt / ProdConv1;
                        }
                    }
                    TaxableAmt = SwilConvert.Round(TaxableAmt);

                    if (SwilConvert.ToBoolean(drCached["TaxOnFG"]))
                    {
                        ICOnFG = MRP * FreeQty;
                        if (MRPUnit != FreeQtyUnit)
                        {
                            if (FreeQtyUnit == '1')
                            {
                                ICOnFG = ICOnFG * ProdConv1;
                            }
                            else
                            {
                                ICOnFG = ICOnFG / ProdConv1;
                            }
                        }
                        ICOnFG = SwilConvert.Round(ICOnFG);
                    }
                }
                else
                {
                    // TaxOnDC makes the gross amount the tax base instead of the amount after
                    // discount.
                    if (SwilConvert.ToBoolean(drCached["TaxOnDC"]))
                    {
                        TaxableAmt = GrossAmt;
                    }
                    else
                    {
                        TaxableAmt = TotalAftDisc;
                    }
                    if (SwilConvert.ToBoolean(drCached["TaxOnFG"]))
                    {
                        ICOnFG = Rate*FreeQty;
                        if (RateUnit != FreeQtyUnit)
                        {
                            if (FreeQtyUnit == '1')
                            {
                                ICOnFG = ICOnFG * ProdConv1;
                            }
                            else
                            {
                                ICOnFG = ICOnFG / ProdConv1;
                            }
                        }
                        ICOnFG = SwilConvert.Round(ICOnFG);
                        TaxableAmt = TaxableAmt + ICAmt;
                    }
                }
                // When TaxOnFG is set, the free-goods value computed in the matching branch above
                // is added to the tax base.
                if (SwilConvert.ToBoolean(drCached["TaxOnFG"]))
                {
                    TaxableAmt = TaxableAmt + ICOnFG;
                }
                // With a rate of zero or less, TaxAmt stays 0 and the TaxDRate reduction is
                // skipped as well.
                if (TaxPer > 0.0M)
                {
                    if (drCached["TaxDTVFor"].ToString() == "ALL" || !yLTExtra)
                    {
                        if (SwilConvert.ToDecimal(drCached["TaxDRate"]) > 0)
                        {
                            // TaxDRate reduces the base, not the tax, under the same ALL/yLTExtra
                            // condition as the IC reduction. A base of 1000 with TaxDRate 10
                            // becomes 900, and TaxableAmt returns that reduced figure.
                            TaxableAmt = SwilConvert.Round(TaxableAmt - (TaxableAmt * (SwilConvert.ToDecimal(drCached["TaxDRate"]) / 100)));
                        }
                    }
                    // Continuing the example, a base of 900 at TaxPer 5 gives 45.0000, rounded to
                    // TaxRoundOfFactor places with midpoints away from zero.
                    TaxAmt = Math.Round(TaxableAmt * (TaxPer / 100), TaxRoundOfFactor, MidpointRounding.AwayFromZero);
                }

                // SCAppliedOn chooses the surcharge base: 'S' is the taxable amount, 'T' is the
                // tax, and 'N' is both added together. Any other code gives a zero base and so a
                // zero surcharge. For example, 'T' with tax 45 and SCRate 10 gives SCOnAmt 45 and
                // SCAmt SwilConvert.Round(4.5).
                SCRate = SwilConvert.ToDecimal(drCached["SCRate"]);
                if (SCRate > 0)
                {
                    switch (SwilConvert.ToChar(drCached["SCAppliedOn"]))
                    {
                        case 'S':
                            SCOnAmt = SwilConvert.Round(TaxableAmt);
                            break;
                        case 'T':
                            SCOnAmt = SwilConvert.Round(TaxAmt);
                            break;
                        case 'N':
                            SCOnAmt = SwilConvert.Round(TaxableAmt + TaxAmt);
                            break;
                        default:
                            SCOnAmt = 0;
                            break;
                    }
                    SCAmt = SwilConvert.Round(SCOnAmt * SCRate / 100);
                }

                // The additional surcharge uses the same codes with its own rate. Its 'T' and 'N'
                // bases use the tax before SC is added, not tax plus SC.
                AdSCRate = SwilConvert.ToDecimal(drCached["AdSCRate"]);
                if (AdSCRate > 0)
                {
                    switch (SwilConvert.ToChar(drCached["AdSCAppliedOn"]))
                    {
                        case 'S':
                            AdSCOnAmt = SwilConvert.Round(TaxableAmt);
                            break;
                        case 'T':
                            AdSCOnAmt = SwilConvert.Round(TaxAmt);
                            break;
                        case 'N':
                            AdSCOnAmt = SwilConvert.Round(TaxableAmt + TaxAmt);
                            break;
                        default:
                            AdSCOnAmt = 0;
                            break;
                    }
                    AdSCAmt = SwilConvert.Round(AdSCOnAmt * AdSCRate / 100);
                }
                
                // The returned value and the ref TaxAmt both become the base tax plus both
                // surcharges, e.g. 45 + 4.5 + 0 before SwilConvert.Round.
                TaxAmt = SwilConvert.Round(TaxAmt + SCAmt + AdSCAmt);
            }
            return TaxAmt;
        }

        /// <summary>
        /// A simpler calculation on a given taxable amount. It reads the tax row through
        /// uspTaxUniqueGet on every call instead of from the cache, and it has no MRP, free-goods
        /// or discount-rate rules.
        /// </summary>
        public decimal blCalculateTaxAmt(long TaxID,
            ref decimal ICAmt, ref decimal TaxAmt, ref string TaxCode,
            ref decimal TaxPer,
            decimal TaxableAmt,
            ref decimal ICRate,
            ref decimal SCRate, ref decimal AdSCRate,
            ref decimal SCAmt, ref decimal AdSCAmt, ref decimal SCOnAmt, ref decimal AdSCOnAmt)
        {
            // TaxAmt and the rates are not reset here, and ICAmt is kept when the tax row is
            // missing. A missing tax row or a zero tax rate leaves the caller's earlier values in place.
            SCAmt = 0;
            AdSCAmt = 0;
            SCOnAmt = 0;
            AdSCOnAmt = 0;
            DataSet dsTax = SystemClass.GlobalConnection.GetDataSet("uspTaxUniqueGet", "MainID", TaxID);
            if (dsTax.Tables[0].Rows.Count > 0)
            {
                TaxCode = SwilConvert.ToString(dsTax.Tables[0].Rows[0]["Code"]);
                ICRate = SwilConvert.ToDecimal(dsTax.Tables[0].Rows[0]["ICRate"]);
                if (ICRate > 0)
                {
                    // IC is worked out on the amount passed in, e.g. 1000 at ICRate 2 gives
                    // SwilConvert.Round(20).
                    ICAmt = SwilConvert.Round(TaxableAmt * (ICRate / 100));
                }
                else
                {
                    ICAmt = 0;
                }

                TaxPer = SwilConvert.ToDecimal(dsTax.Tables[0].Rows[0]["TaxRate"]);
                if (TaxPer > 0.0M)
                {
                    // The tax base includes IC, so with TaxPer 5 the example gives (1000 + 20) ×
                    // 5% = 51. TaxableAmt is a by-value parameter, so the caller's amount is
                    // unchanged, but the 'S' and 'N' surcharge bases below use 1020.
                    TaxableAmt = TaxableAmt + ICAmt;
                    TaxAmt = SwilConvert.Round(TaxableAmt * (TaxPer / 100));
                }
                // The surcharges use the same 'S', 'T' and 'N' base codes as the detailed
                // overload; any other code gives a zero surcharge.
                SCRate = SwilConvert.ToDecimal(dsTax.Tables[0].Rows[0]["SCRate"]);
                if (SCRate > 0)
                {
                    switch (SwilConvert.ToChar(dsTax.Tables[0].Rows[0]["SCAppliedOn"]))
                    {
                        case 'S':
                            SCOnAmt = SwilConvert.Round(TaxableAmt);
                            break;
                        case 'T':
                            SCOnAmt = SwilConvert.Round(TaxAmt);
                            break;
                        case 'N':
                            SCOnAmt = SwilConvert.Round(TaxableAmt + TaxAmt);
                            break;
                        default:
                            SCOnAmt = 0;
                            break;
                    }
                    SCAmt = SwilConvert.Round(SCOnAmt * SCRate / 100);
                }

                AdSCRate = SwilConvert.ToDecimal(dsTax.Tables[0].Rows[0]["AdSCRate"]);
                if (AdSCRate > 0)
                {
                    switch (SwilConvert.ToChar(dsTax.Tables[0].Rows[0]["AdSCAppliedOn"]))
                    {
                        case 'S':
                            AdSCOnAmt = SwilConvert.Round(TaxableAmt);
                            break;
                        case 'T':
                            AdSCOnAmt = SwilConvert.Round(TaxAmt);
                            break;
                        case 'N':
                            AdSCOnAmt = SwilConvert.Round(TaxableAmt + TaxAmt);
                            break;
                        default:
                            AdSCOnAmt = 0;
                            break;
                    }
                    AdSCAmt = SwilConvert.Round(AdSCOnAmt * AdSCRate / 100);
                }
                
                // For example, SCRate 10 on 'T' gives SCAmt SwilConvert.Round(5.1), and that is
                // added to 51 before the final SwilConvert.Round.
                TaxAmt = SwilConvert.Round(TaxAmt + SCAmt + AdSCAmt);
            }
            return TaxAmt;
        }

        /// <summary>
        /// Recalculates the tax columns of each row in a detail table, using the row's GrossAmt as
        /// the taxable amount. ModeForm, FKTaxID, FKAccountID, GrossAmt and the amount and rate
        /// columns written below must exist; only the TaxRate write is guarded.
        /// </summary>
        public void blCalculateAcTax(DataTable dtDetail)
        {
            decimal TaxAmt = 0;
            long iTaxID = 0;
            decimal TaxRate = 0;
            decimal GrossAmt = 0;
            decimal ICAmt = 0;
            decimal ICRate = 0;
            decimal SCRate = 0;
            decimal AdSCRate = 0;
            decimal SCAmt = 0;
            decimal AdSCAmt = 0;
            decimal SCOnAmt = 0;
            decimal AdSCOnAmt = 0;
            string TaxCode = "";
            char TaxCalcMethod;
            foreach (DataRow dr in dtDetail.Rows)
            {
                TaxAmt = 0;
                // Rows with ModeForm "2", or with an empty FKTaxID, are left unchanged.
                if (dr["ModeForm"].ToString() != "2" && dr["FKTaxID"].ToString().Trim() != "")
                {
                    // PurchRtnTaxCalcMethod takes priority over TaxCalcMethod when both columns
                    // exist; if neither exists, the method is 'N'.
                    if (dr.Table.Columns.Contains("PurchRtnTaxCalcMethod"))
                    {
                        TaxCalcMethod = SwilConvert.ToChar(dr["PurchRtnTaxCalcMethod"]);
                    }
                    else if (dr.Table.Columns.Contains("TaxCalcMethod"))
                    {
                        TaxCalcMethod = SwilConvert.ToChar(dr["TaxCalcMethod"]);
                    }
                    else
                    {
                        TaxCalcMethod = 'N';
                    }

                    // Any method other than 'N' calculates tax. 'N' clears the six amount columns
                    // but leaves the rates and TaxableAmt as they were.
                    if (TaxCalcMethod != 'N')
                    {
                        iTaxID = SwilConvert.ToInt64(dr["FKTaxID"]);
                        // A row whose tax ID or account ID is not positive is skipped and keeps
                        // its previous values.
                        if (iTaxID > 0)
                        {
                            if (SwilConvert.ToInt64(dr["FKAccountID"]) > 0)
                            {
                                GrossAmt = SwilConvert.ToDecimal(dr["GrossAmt"]);
                                // ICAmt and the other ref locals carry over from earlier rows. A
                                // tax with an ICRate of 0 sets ICAmt to 0 rather than reusing the
                                // previous row's value.
                                TaxAmt = blCalculateTaxAmt(iTaxID, ref ICAmt, ref TaxAmt, ref TaxCode, ref TaxRate, GrossAmt, ref ICRate, ref SCRate, ref AdSCRate, ref SCAmt, ref AdSCAmt, ref SCOnAmt, ref AdSCOnAmt);
                                dr["TaxAmt"] = TaxAmt;
                                dr["SCAmt"] = SCAmt;
                                dr["AdSCAmt"] = AdSCAmt;
                                // TaxableAmt is written as GrossAmt itself; the IC-inclusive base
                                // that the rate was applied to is not stored.
                                dr["TaxableAmt"] = GrossAmt;
                                dr["ICAmt"] = ICAmt;
                                dr["ICRate"] = ICRate;
                                dr["SCRate"] = SCRate;
                                dr["AdSCRate"] = AdSCRate;
                                dr["SCOnAmt"] = SCOnAmt;
                                dr["AdSCOnAmt"] = AdSCOnAmt;
                                #region Read Only Tax Rate if Exist
                                // Any exception from setting TaxRate is swallowed, so the values
                                // already written stay and the loop continues with the next row.
                                try
                                {
                                    dr["TaxRate"] = TaxRate;
                                }
                                catch
                                {
                                }
                                #endregion
                            }
                        }//iTaxID
                    }
                    else
                    {
                        dr["TaxAmt"] = 0;
                        dr["ICAmt"] = 0;
                        dr["SCAmt"] = 0;
                        dr["AdSCAmt"] = 0;
                        dr["SCOnAmt"] = 0;
                        dr["AdSCOnAmt"] = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes one of three process-wide tax list caches and returns true only when it
        /// reloaded. 'S' uses gbldsSalesTax, 'P' uses gbldsPurchaseTax, and any other value uses
        /// gbldsTax loaded with a null AppliedOn. A cache counts as current while its LastUpdate
        /// extended property equals the database's tblTax_Mas LastUpdate value.
        /// </summary>
        public bool blGetAllTaxForList(char appliedOn)
        {
            bool bllGetAllTaxForList = false;
            long lastUpdate = 0;
            long taxLastUpdate = 0;
            string[] strParam = new string[] { "AppliedOn" };
            object[] objValue = new object[] { appliedOn };
            string[] strParamLastUpdate = new string[] { "TableName", "PropertyName" };
            object[] objValueLastUpdate = new object[] { "tblTax_Mas", "LastUpdate" };

            // The stamp is read on every call, even when the cache turns out to be current, so
            // each check is a database round trip.
            lastUpdate = SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetExtendedProperty", strParamLastUpdate, objValueLastUpdate));
            if (appliedOn == 'S')
            {
                // A missing or empty cache is replaced and stamped "-1", which forces a load
                // unless the database value is also -1.
                if (SystemClass.General.gbldsSalesTax == null ||
                    SystemClass.General.gbldsSalesTax.Tables.Count == 0)
                {
                    SystemClass.General.gbldsSalesTax = new DataSet();
                    if (!SystemClass.General.gbldsSalesTax.ExtendedProperties.Contains("LastUpdate"))
                        SystemClass.General.gbldsSalesTax.ExtendedProperties.Add("LastUpdate", "-1");

                }
                taxLastUpdate = SwilConvert.ToInt64(SystemClass.General.gbldsSalesTax.ExtendedProperties["LastUpdate"]);
                if (lastUpdate != taxLastUpdate)
                {
                    // GetDataSet returns a new DataSet that replaces the global and drops the "-1"
                    // stamp, which is why the stamp is written again just below.
                    SystemClass.General.gbldsSalesTax = SystemClass.GlobalConnection.GetDataSet("uspGetAllTaxForList", strParam, objValue); ;
                    // PKTaxID becomes the primary key so callers can use Rows.Find with a tax ID.
                    SystemClass.General.gbldsSalesTax.Tables[0].PrimaryKey = new DataColumn[] { SystemClass.General.gbldsSalesTax.Tables[0].Columns["PKTaxID"] };
                    bllGetAllTaxForList = true;
                }
                if (bllGetAllTaxForList)
                    SystemClass.General.gbldsSalesTax.ExtendedProperties["LastUpdate"] = lastUpdate.ToString();
            }
            else if (appliedOn == 'P')
            {
                if (SystemClass.General.gbldsPurchaseTax == null ||
                    SystemClass.General.gbldsPurchaseTax.Tables.Count == 0)
                {
                    SystemClass.General.gbldsPurchaseTax = new DataSet();
                    if (!SystemClass.General.gbldsPurchaseTax.ExtendedProperties.Contains("LastUpdate"))
                        SystemClass.General.gbldsPurchaseTax.ExtendedProperties.Add("LastUpdate", "-1");

                }
                taxLastUpdate = SwilConvert.ToInt64(SystemClass.General.gbldsPurchaseTax.ExtendedProperties["LastUpdate"]);
                if (lastUpdate != taxLastUpdate)
                {
                    SystemClass.General.gbldsPurchaseTax = SystemClass.GlobalConnection.GetDataSet("uspGetAllTaxForList", strParam, objValue); ;
                    SystemClass.General.gbldsPurchaseTax.Tables[0].PrimaryKey = new DataColumn[] { SystemClass.General.gbldsPurchaseTax.Tables[0].Columns["PKTaxID"] };
                    bllGetAllTaxForList = true;
                }
                if (bllGetAllTaxForList)
                    SystemClass.General.gbldsPurchaseTax.ExtendedProperties["LastUpdate"] = lastUpdate.ToString();
            }
            else
            {
                if (SystemClass.General.gbldsTax == null ||
                    SystemClass.General.gbldsTax.Tables.Count == 0)
                {
                    SystemClass.General.gbldsTax = new dsTaxMaster();
                    if (!SystemClass.General.gbldsTax.ExtendedProperties.Contains("LastUpdate"))
                        SystemClass.General.gbldsTax.ExtendedProperties.Add("LastUpdate", "-1");

                }
                taxLastUpdate = SwilConvert.ToInt64(SystemClass.General.gbldsTax.ExtendedProperties["LastUpdate"]);
                if (lastUpdate != taxLastUpdate)
                {
                    // In this branch AppliedOn is sent as null, and this GetDataSet overload is
                    // given the existing dsTaxMaster instead of returning a new DataSet, so the
                    // global keeps its typed class.
                    objValue[0] = null;
                    SystemClass.GlobalConnection.GetDataSet(SystemClass.General.gbldsTax, "uspGetAllTaxForList", strParam, objValue, true);
                    SystemClass.General.gbldsTax.Tables[0].PrimaryKey = new DataColumn[] { SystemClass.General.gbldsTax.Tables[0].Columns["PKTaxID"] };
                    bllGetAllTaxForList = true;
                }
                if (bllGetAllTaxForList)
                    SystemClass.General.gbldsTax.ExtendedProperties["LastUpdate"] = lastUpdate.ToString();
            }
            return bllGetAllTaxForList;
        }

        /// <summary>
        /// Performs the same refresh as the final branch of the char overload, without a return
        /// value. The detailed blCalculateTaxAmt calls it before every lookup.
        /// </summary>
        public void blGetAllTaxForList()
        {
            bool bllGetAllTaxForList = false;
            long lastUpdate = 0;
            long taxLastUpdate = 0;
            string[] strParam = new string[] { "AppliedOn" };
            object[] objValue = new object[] { null };
            string[] strParamLastUpdate = new string[] { "TableName", "PropertyName" };
            object[] objValueLastUpdate = new object[] { "tblTax_Mas", "LastUpdate" };

            lastUpdate = SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetExtendedProperty", strParamLastUpdate, objValueLastUpdate));
                if (SystemClass.General.gbldsTax == null ||
                    SystemClass.General.gbldsTax.Tables.Count == 0)
                {
                    SystemClass.General.gbldsTax = new dsTaxMaster();
                    if (!SystemClass.General.gbldsTax.ExtendedProperties.Contains("LastUpdate"))
                        SystemClass.General.gbldsTax.ExtendedProperties.Add("LastUpdate", "-1");

                }
                taxLastUpdate = SwilConvert.ToInt64(SystemClass.General.gbldsTax.ExtendedProperties["LastUpdate"]);
                if (lastUpdate != taxLastUpdate)
                {
                    // The parameter array was built with null, so the procedure receives a null
                    // AppliedOn, as in the char overload's final branch.
                    SystemClass.GlobalConnection.GetDataSet(SystemClass.General.gbldsTax, "uspGetAllTaxForList", strParam, objValue, true);
                    SystemClass.General.gbldsTax.Tables[0].PrimaryKey = new DataColumn[] { SystemClass.General.gbldsTax.Tables[0].Columns["PKTaxID"] };
                    bllGetAllTaxForList = true;
                }
                if (bllGetAllTaxForList)
                    SystemClass.General.gbldsTax.ExtendedProperties["LastUpdate"] = lastUpdate.ToString();
        }

    }
}
