/*
 * Holds the working datasets for one stock transaction: the invoice header, detail and return
 * rows, unique IDs, party, product and list data. It also loads a saved transaction and checks it
 * before save. The constructor creates every dataset and calls the virtual blSetBaseProperties
 * hook. blSetProperties then reads the transaction kind from dsInvoice's extended properties and
 * resolves the stored procedure and connection from the user's rights. blGetData loads a
 * transaction by series and ID, then fills derived columns, totals and unique-ID rows. blValidData
 * builds a fresh dsMessage, collecting header errors as comma-prefixed text, then runs reference,
 * detail, footer and entry-date checks on the loaded header row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GeneralClass;
using VelveMex.DataSets;
using SystemClass;

using BL.Account;
using BL.Purchase;
using BL.Sale;
using BL.CommonUI;
using BL.Inventory;

namespace BL.Main
{
    internal partial class blTran : blBase
    {
        /// <summary>
        /// Cleared at the start of every blGetData and disposed with the instance.
        /// </summary>
        public dsProdUnique dsUniqueID;

        /// <summary>
        /// Not created here; Dispose releases it only when it has been set.
        /// </summary>
        internal blVouchers objBlVoucher;

        public dsPurchase dsInvoice;
        /// <summary>
        /// Null until the first blValidData call, which replaces it with a new dsMessage each time;
        /// Dispose checks for null for that reason.
        /// </summary>
        public dsMessage dsMessages;
        public dsProduct dsProduct;
        public dsParty dsParty;
        public dsInvoiceList dsInvoiceList;
        /// <summary>
        /// Same dataset type as dsInvoiceList but a separate instance, cleared and disposed on its
        /// own.
        /// </summary>
        public dsInvoiceList dsReturnList;

        /// <summary>
        /// Not created here; when set, blGetData clears its dsInvoice before each load and Dispose
        /// releases it.
        /// </summary>
        public blPurchaseOrderBook objPurchaseOrder;
        public blPurchaseChallan objPurchase;

        /// <summary>
        /// Helper objects created with every instance and disposed unconditionally in Dispose.
        /// </summary>
        internal blTaxMas objblTax = new blTaxMas();
        internal blProdCategory objblProdCatg = new blProdCategory();
        internal blGeneral objblGeneral = new blGeneral();
        internal blProductService objblProduct = new blProductService();

        internal blReferBy objblReferBy = new blReferBy();
        internal blRemarks objblRemarks = new blRemarks();

        /// <summary>
        /// When true, blCheckEntryDate also calls blIsEntryDateCorrect after its date and lock
        /// checks.
        /// </summary>
        public bool CheckEntryDate;

        public string ConstraintErrMsg = "";
        public string AdjErrMsg = "";

        /// <summary>
        /// Reset to empty at the end of every blGetData, whether or not a transaction was loaded.
        /// </summary>
        public string Narration = "";

        private string[] DisplayLengthArr;

        public string GetIDListSP;
        public string GetReturnDueQtySP;

        public blSalesOrder objblSalesOrder;

        /// <summary>
        /// When true, blValidData reports an error for a header whose ToLocationID is 0.
        /// </summary>
        public bool ValidateLocation;
        public bool CheckActualQty;
        public bool CheckReturnCount;

        /// <summary>
        /// Reset to 0 by blGetData so a discount from the previous transaction is not carried into
        /// the next one.
        /// </summary>
        public decimal prevTradeDisc;
        public bool InclAllLots = false;
        /// <summary>
        /// Starts from the global scheme discount type; blGetData resets it to that global and sets
        /// the price fields below back to zero on every load.
        /// </summary>
        private char pSchemeDiscType = SystemClass.General.gblcharSchemeDiscType;
        private decimal pExciseRate = 0;
        private decimal pSaleRate = 0;
        private decimal pMRP = 0;
        private decimal pRate = 0;
        private decimal OldMRPValue = 0;
        private bool CalculateRateOnMRP = false; 

        private String DisplayPort = "";
        private String DisplayExpression = "";

        /// <summary>
        /// When false, both empty-party checks in blValidData are skipped, but the walk-in customer
        /// substitution still takes place.
        /// </summary>
        public bool ValidateParty = true;
        public bool CheckZeroQtyNRate = true;
        public bool CheckDetails = true;
        public bool CheckDetailCount = true;
        public char ExtraFlag = 'N';
        
        /// <summary>
        /// Creates every dataset before anything reads them. The virtual setup hook is called last.
        /// Because it is a virtual call from a constructor, an override runs before a derived
        /// class's own constructor body.
        /// </summary>
        public blTran()
        {
            this.dsInvoice = new dsPurchase();
            this.dsUniqueID = new dsProdUnique();
            this.dsParty = new dsParty();
            this.dsProduct = new dsProduct();
            this.dsInvoiceList = new dsInvoiceList();
            this.dsReturnList = new dsInvoiceList();

            // Makes new detail and return rows default to the saleable return type unless a value
            // is given.
            dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
            dsInvoice.Return.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;

            // The table named "Detail" is the same one the typed dsInvoice.Detail accessor
            // reaches, so the caption change and the added columns apply to the same grid tables.
            if (gblboolBrandWiseProdList)
            {
                dsInvoice.Detail.BrandColumn.Caption = "Brand";
                dsInvoice.Return.BrandColumn.Caption = "Brand";
            }

            if (gblboolMultiColumnQtyEditor)
            {
                // Extra columns are added by table name to "Detail" and "ReturnDtl" only when the
                // matching global option is on. This means the shape of the dataset depends on
                // configuration.
                this.objblGeneral.AddMultiColumnQtyColumn(this.dsInvoice, "Detail");
                this.objblGeneral.AddMultiColumnQtyColumn(this.dsInvoice, "ReturnDtl");
            }
            if (gblboolUseUnitDefination)
            {
                this.objblGeneral.AddUnitDefColumn(dsInvoice, "Detail");
                this.objblGeneral.AddUnitDefColumn(dsInvoice, "ReturnDtl");
            }

            DisplayPort = "";
            DisplayExpression = "";

            blSetBaseProperties(); 
        }

        #region Overriden Methods

        /// <summary>
        /// Guarded by the disposed flag, so a second call does nothing. Optional members are
        /// released only when they were assigned.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.dsInvoice.Dispose();
                this.dsUniqueID.Dispose();
                this.dsParty.Dispose();
                this.dsProduct.Dispose();
                this.dsInvoiceList.Dispose();
                this.dsReturnList.Dispose();
                if (dsMessages != null)
                    dsMessages.Dispose();

                this.objblTax.Dispose();
                this.objblProdCatg.Dispose();
                this.objblGeneral.Dispose();
                this.objblProduct.Dispose();
                if (objBlVoucher != null)
                    objBlVoucher.Dispose();
                this.objblReferBy.Dispose();
                this.objblRemarks.Dispose();
                if (objPurchaseOrder != null)
                    objPurchaseOrder.Dispose();
                if (objPurchase != null)
                    objPurchase.Dispose();
                disposed = true;
            }
        }

        #endregion

        /// <summary>
        /// Loads the user's rights once, or again whenever the cached set is null or empty. It then
        /// finds the row for the form whose ID is stored as dsInvoice's "Tag" extended property.
        /// That row's SPName and its Connection, passed through General.Encrypt, are copied into
        /// the extended properties. Any exception is swallowed, and a missing row leaves both
        /// properties unchanged.
        /// </summary>
        public void SetSPConnectionProperties()
        {
            try
            {
                if (gbldsRights == null || gbldsRights.Tables.Count == 0 || gbldsRights.Tables[0].Rows.Count == 0)
                {
                    gbldsRights = SystemClass.GlobalConnection.GetDataSet("uspUserRightAccessGet", new string[] { "FKUserID" }, new object[] { gblstrUserID });
                    // The primary key on FKFormID is what lets Rows.Find look up by form ID. It is
                    // set only when the table is freshly fetched.
                    gbldsRights.Tables[0].PrimaryKey = new DataColumn[1] { gbldsRights.Tables[0].Columns["FKFormID"] };
                }
                DataRow dr = gbldsRights.Tables[0].Rows.Find(SwilConvert.ToInt64(dsInvoice.ExtendedProperties["Tag"]));
                if (dr != null)
                {
                    dsInvoice.ExtendedProperties["SPName"] = dr["SPName"];
                    dsInvoice.ExtendedProperties["Connection"] = SystemClass.General.Encrypt(SwilConvert.ToString(dr["Connection"]));
                }
            }
            catch { }
        }

        public virtual void blSetBaseProperties()
        {
        }

        public virtual void blPostSetProperties()
        {
        }

        /// <summary>
        /// Must run after the "TranAlias", "TranType", "StockFlag" and "PostInAc" extended
        /// properties are filled. It pushes the price-list setting to the product helper and
        /// resolves the procedure and connection. It calls the blPostSetProperties hook last, so
        /// overrides see the final values.
        /// </summary>
        public void blSetProperties()
        {
            this.TranAlias = SwilConvert.ToString(dsInvoice.ExtendedProperties["TranAlias"]);
            this.TranType = SwilConvert.ToChar(dsInvoice.ExtendedProperties["TranType"]);
            this.StockFlag = SwilConvert.ToChar(dsInvoice.ExtendedProperties["StockFlag"]);
            this.PostInAc = SwilConvert.ToBoolean(dsInvoice.ExtendedProperties["PostInAc"]);
            objblProduct.ApplyPriceList = this.ApplyPriceList;
            SetSPConnectionProperties();
            blPostSetProperties();
        }

        /// <summary>
        /// Passing nUID 0 only clears dsInvoice for a new entry. Any other ID loads through
        /// GetDataSP with FKSeriesID and PKID and, when a header row exists, rebuilds remarks,
        /// derived detail columns, adjustments, totals, payment figures and unique-ID rows.
        /// </summary>
        public virtual void blGetData(long FKSeriesID, long nUID)
        {
            try
            {
                // Per-transaction working values are reset before any dataset is touched, so a
                // failed load does not leave stale prices behind.
                prevTradeDisc = 0;
                pSchemeDiscType = SystemClass.General.gblcharSchemeDiscType;
                pExciseRate = 0;
                pSaleRate = 0;
                pMRP = 0;
                pRate = 0;
                OldMRPValue = 0;
                //Clearing DataSets
                dsUniqueID.Clear();
                dsParty.Clear();
                dsProduct.Clear();
                dsInvoiceList.Clear();
                dsReturnList.Clear();
                if (objPurchaseOrder != null)
                    objPurchaseOrder.dsInvoice.Clear();
                if (objPurchase != null)
                    objPurchase.dsInvoice.Clear();

                if (nUID == 0)
                    dsInvoice.Clear();
                else
                {
                    GlobalConnection.GetDataSet(dsInvoice, GetDataSP, new string[2] { "FKSeriesID", "PKID" }, new object[2] { FKSeriesID, nUID }, nUID > 0);
                    // Rows added later to the loaded invoice inherit its ID as their default.
                    dsInvoice.Detail.IDColumn.DefaultValue = nUID;
                    if (dsInvoice.Transaction.Count > 0)
                    {
                        dsInvoice.Transaction[0].Remarks = objblRemarks.blGetRemark(FKSeriesID, nUID, SwilConvert.ToInt32(dsInvoice.ExtendedProperties["Tag"]));
                        blSetDetails(dsInvoice, "Detail", TranType, false);
                        blSetDetails(dsInvoice, "ReturnDtl", TranType, true);
                        blCalculateExpressionAdj();
                        blSetTotalForGrid();
                        // Paid amount is cash plus card. The refund is the amount received beyond
                        // the cash: received 500 with cash 450 gives a refund of 50, and received
                        // 400 gives 0.
                        dsInvoice.Transaction[0].PaidAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].CreditCardAmt;
                        if (dsInvoice.Transaction[0].ReceivedAmt > dsInvoice.Transaction[0].CashAmt)
                            dsInvoice.Transaction[0].RefundAmt = dsInvoice.Transaction[0].ReceivedAmt - dsInvoice.Transaction[0].CashAmt;
                        else
                            dsInvoice.Transaction[0].RefundAmt = 0;

                        // Sorting happens only when there is more than one detail row, and the
                        // return rows are sorted under the same condition. Inward stock ('I') uses
                        // the purchase sort setting and all other flags use the sale setting; a
                        // setting of 'A' skips sorting.
                        if (dsInvoice.Detail.Count > 1)
                        {
                            if (StockFlag == 'I' && gblCharSortPurchGridDetail != 'A' || StockFlag != 'I' && gblCharSortGridDetail != 'A')
                            {
                                objblGeneral.SetSortedProdDetailInTransaction(dsInvoice.Detail, TranType, StockFlag);
                                objblGeneral.SetSortedProdDetailInTransaction(dsInvoice.Return, TranType, StockFlag);
                            }
                        }
                        // Single unique IDs are copied onto the detail rows before
                        // blGetUniqueIDValue may rebuild the unique-ID tables.
                        if (dsInvoice.Transaction[0].SingleUniqueID)
                        {
                            GetSingleUniqueID(dsInvoice.Detail, dsInvoice.ProdUniqueMas);
                            GetSingleUniqueID(dsInvoice.Return, dsInvoice.ProdUniqueMasReturn);
                        }
                        blGetUniqueIDValue(dsInvoice.Detail, dsInvoice.ProdUniqueMas, nUID);
                        blGetUniqueIDValue(dsInvoice.Return, dsInvoice.ProdUniqueMasReturn, nUID);
                    }
                }
                Narration = "";
            }
            catch (Exception ex)
            {
                // Load failures are reported rather than thrown, so dsInvoice can be left partly
                // filled.
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blPurchaseInvoice__blGetData");
            }
        }

        /// <summary>
        /// For each row with IsUniqueIDApplied, looks up the unique-ID rows whose serial column
        /// equals the row's SrNo. Outward rows ('O') use the Out column and others use the In
        /// column. Rows without a challan use the direct column and rows with one use the Ref
        /// column. For example, an outward row with SrNo 3 and no challan filters on "OutTrnSrNo =
        /// 3". The first match's UniqueID, key and remarks are copied; when nothing matches, the
        /// row is left as it is.
        /// </summary>
        private void GetSingleUniqueID(dtDetail dtDetail, dtProdUnique dtProdUnique)
        {
            foreach (drDetail dr in dtDetail)
            {
                if (dr.IsUniqueIDApplied)
                {
                    if (dr.FKChallanID == 0)
                    {
                        drProdUnique[] drProdUnique = dtProdUnique.GetSelectedRows((dr.StockFlag == 'O' ? "OutTrnSrNo" : "InTrnSrNo") + " = " + dr.SrNo);
                        if (drProdUnique.Length > 0)
                        {
                            dr.UniqueID = drProdUnique[0].UniqueID;
                            dr.PKProdUniqueID = drProdUnique[0].PKProdUniqueID;
                            dr.UniqueIDRemarks = drProdUnique[0].Remarks;
                        }
                    }
                    else
                    {
                        drProdUnique[] drProdUnique = dtProdUnique.GetSelectedRows((dr.StockFlag == 'O' ? "RefOutTrnSrNo" : "RefInTrnSrNo") + " = " + dr.SrNo);
                        if (drProdUnique.Length > 0)
                        {
                            dr.UniqueID = drProdUnique[0].UniqueID;
                            dr.PKProdUniqueID = drProdUnique[0].PKProdUniqueID;
                            dr.UniqueIDRemarks = drProdUnique[0].Remarks;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for a saved transaction (InvoiceID &gt; 0) whose Transaction table has a true
        /// DraftMode column. It rebuilds unique-ID rows from the comma-separated UniqueID text of
        /// detail rows that are linked to neither a challan nor an invoice.
        /// </summary>
        public void blGetUniqueIDValue(dtDetail dtDetail, dtProdUnique dtUnique, long InvoiceID)
        {
            if (InvoiceID > 0 && dsInvoice.Tables.Contains("Transaction") && dsInvoice.Tables["Transaction"].Rows.Count > 0 && dsInvoice.Tables["Transaction"].Columns.Contains("DraftMode") && SwilConvert.ToBoolean(dsInvoice.Tables["Transaction"].Rows[0]["DraftMode"]))
            {
                foreach (drDetail drDetail in dtDetail.Rows)
                {
                    if (drDetail.FKChallanID == 0 && drDetail.FKInvoiceID == 0)
                    {
                        string strUniqueID = drDetail.UniqueID;
                        if (strUniqueID.Trim().Length > 0)
                        {
                            // Inward rows create new unique-ID records with key 0 from each listed
                            // value, using the detail row's product, location, lot and In
                            // transaction fields.
                            if (drDetail.StockFlag == 'I')
                            {
                                // The trailing comma means every value, the last included, ends at
                                // a comma that IndexOf can find. "A1,B2" becomes "A1,B2,", which
                                // yields A1 and then B2 and leaves an empty string that ends the
                                // loop.
                                if (strUniqueID.Length > 0)
                                    strUniqueID += ",";
                                while (strUniqueID.Length > 0)
                                {
                                    string strValue = strUniqueID.Substring(0, strUniqueID.IndexOf(","));
                                    drProdUnique drInsert = dtUnique.GetNewRow();
                                    drInsert.PKProdUniqueID = 0;
                                    drInsert.UniqueID = strValue;
                                    drInsert.FKProdID = drDetail.FKProdID;
                                    drInsert.NameToDisplay = drDetail.NameToDisplay;
                                    drInsert.FKLocationID = drDetail.FKLocationID;
                                    drInsert.FKLotID = drDetail.FKLotID;
                                    drInsert.InTrnID = drDetail.ID;
                                    drInsert.InTrnFKSeriesID = drDetail.FKSeriesID;
                                    drInsert.InTrnSrNo = drDetail.SrNo;
                                    drInsert.Sold = true;
                                    drInsert.FKUserID = SystemClass.General.gblstrUserID;
                                    drInsert.ModeForm = (int)SystemClass.General.DetailMode.Add;
                                    dtUnique.Rows.Add(drInsert);
                                    strUniqueID = strUniqueID.Remove(0, strUniqueID.IndexOf(",") + 1);
                                }
                            }
                            else
                            {
                                // Outward rows look up the existing unique-ID records matching the
                                // text for the row's product and location. They copy the inward
                                // and reference links from those records and take the Out fields
                                // from the detail row.
                                blGeneral objblGeneral = new blGeneral();
                                dtProdUnique dtUniqueTemp = new dtProdUnique();
                                objblGeneral.blGetUniqueIDByName(dtUniqueTemp, strUniqueID, drDetail.FKProdID,
                                    drDetail.FKLocationID);
                                foreach (drProdUnique drProdUnique in dtUniqueTemp.Rows)
                                {
                                    drProdUnique drInsert = dtUnique.GetNewRow();
                                    // With several matches, each one overwrites the detail row's
                                    // key, so the last match found is the one kept.
                                    if (dsInvoice.Transaction[0].SingleUniqueID)
                                        drDetail.PKProdUniqueID = drProdUnique.PKProdUniqueID;
                                    drInsert.PKProdUniqueID = drProdUnique.PKProdUniqueID;
                                    drInsert.UniqueID = drProdUnique.UniqueID;
                                    drInsert.FKProdID = drProdUnique.FKProdID;
                                    drInsert.NameToDisplay = drDetail.NameToDisplay;
                                    drInsert.FKLocationID = drProdUnique.FKLocationID;
                                    drInsert.FKLotID = drProdUnique.FKLotID;
                                    drInsert.InTrnID = drProdUnique.InTrnID;
                                    drInsert.InTrnSrNo = drProdUnique.InTrnSrNo;
                                    drInsert.InTrnFKSeriesID = drProdUnique.InTrnFKSeriesID;
                                    drInsert.RefInTrnID = drProdUnique.RefInTrnID;
                                    drInsert.RefInTrnSrNo = drProdUnique.RefInTrnSrNo;
                                    drInsert.RefInTrnFKSeriesID = drProdUnique.RefInTrnFKSeriesID;
                                    drInsert.OutTrnID = drDetail.ID;
                                    drInsert.OutTrnSrNo = drDetail.SrNo;
                                    drInsert.OutTrnFKSeriesID = drDetail.FKSeriesID;
                                    drInsert.Sold = true;
                                    drInsert.FKUserID = SystemClass.General.gblstrUserID;
                                    drInsert.ModeForm = (int)SystemClass.General.DetailMode.Add;
                                    dtUnique.Rows.Add(drInsert);
                                }
                            }
                        }
                    }
                }
                // Marks the rebuilt rows as Unchanged, so anything that checks row state sees them
                // as existing rather than pending inserts.
                dtUnique.AcceptChanges();
            }
        }

        /// <summary>
        /// Works on the named table of the given DataSet, not the field of the same name. For each
        /// row it flags linked items, splits out discount detail from remarks, and then sets the
        /// stock flag, the unit descriptions and the computed expressions, in that order.
        /// </summary>
        public void blSetDetails(DataSet dsInvoice, string TableName, char TranType, bool IsReturn)
        {
            // One array is shared across all rows. blSetUnitDesc overwrites its first three slots
            // per row, while slots 3 to 8 keep the global unit names.
            string[] UnitList = { "Unit1", "Unit2", "0", gblstrUnit4, gblstrUnit5, gblstrUnit6, gblstrUnit7, gblstrUnit8, gblstrUnit9 };
            foreach (drDetail drInv in dsInvoice.Tables[TableName].Rows)
            {
                // A row with FKLinkedProdID -1 is treated as a parent: every row in the same table
                // whose FKLinkedProdID equals its product ID gets CauseOfVirtual set to 1.
                if (drInv.FKLinkedProdID == -1)
                {
                    long ItemKey = drInv.FKProdID;
                    DataRow[] RefItem = dsInvoice.Tables[TableName].Select("FKLinkedProdID = " + ItemKey);
                    foreach (DataRow drRef in RefItem)
                    {
                        drRef["CauseOfVirtual"] = 1;
                    }
                }
                // The text between the first "DISC" and "~DISC" moves into DiscDtl, and the whole
                // marked span is removed. "Gift DISC10%~DISC" gives DiscDtl "10%" and Remarks
                // "Gift ", because the start is 5+4=9, the length is 12-9=3, and the removal
                // covers 12 characters from index 5.
                if (drInv.Remarks.Contains("~DISC"))
                {
                    drInv.DiscDtl = drInv.Remarks.Substring(drInv.Remarks.IndexOf("DISC") + 4, drInv.Remarks.IndexOf("~DISC") - (drInv.Remarks.IndexOf("DISC") + 4));
                    drInv.Remarks = drInv.Remarks.Remove(drInv.Remarks.IndexOf("DISC"), drInv.Remarks.IndexOf("~DISC") + 5 - drInv.Remarks.IndexOf("DISC"));
                }
                SetStockFlag(drInv, IsReturn);
                blSetUnitDesc(UnitList, drInv);
                objblGeneral.blCalculateExpression(drInv, TranType);
            }
        }

        /// <summary>
        /// Unit codes are 1-based positions in UnitList. Codes 1, 2 and 3 take the row's Unit1,
        /// Unit2 and CaseLot, and codes 4 to 9 take the global unit names. For example, a QtyUnit
        /// of '3' reads index 2, the row's CaseLot.
        /// </summary>
        private static void blSetUnitDesc(string[] UnitList, drDetail drinv)
        {
            UnitList[0] = drinv.Unit1;
            UnitList[1] = drinv.Unit2;
            UnitList[2] = drinv.CaseLot;
            drinv["MRPUnitDesc"] = UnitList.GetValue(SwilConvert.ToInt32(drinv.MRPUnit.ToString()) - 1).ToString();
            drinv["RateUnitDesc"] = UnitList.GetValue(SwilConvert.ToInt32(drinv.RateUnit.ToString()) - 1).ToString();
            drinv["QtyUnitDesc"] = UnitList.GetValue(SwilConvert.ToInt32(drinv.QtyUnit.ToString()) - 1).ToString();
            drinv["FreeQtyUnitDesc"] = UnitList.GetValue(SwilConvert.ToInt32(drinv.FreeQtyUnit.ToString()) - 1).ToString();
            drinv["PurchaseRateUnitDesc"] = UnitList.GetValue(SwilConvert.ToInt32(drinv.PurchaseRateUnit.ToString()) - 1).ToString();
        }

        /// <summary>
        /// Returns the multiplier for a rate unit as text: '3' uses the row's case lot and '4' to
        /// '9' use the global rate factors. Any other code, including '1' and '2', gives "1".
        /// </summary>
        private static string GetRateFactor(char RateUnit, string CaseLot)
        {
            string Factor = "1";
            if (RateUnit == '3')
                Factor = CaseLot;
            else if (RateUnit == '4')
                Factor = SwilConvert.ToString(SystemClass.General.gblintUnit4RateFactor);
            else if (RateUnit == '5')
                Factor = SwilConvert.ToString(SystemClass.General.gblintUnit5RateFactor);
            else if (RateUnit == '6')
                Factor = SwilConvert.ToString(SystemClass.General.gblintUnit6RateFactor);
            else if (RateUnit == '7')
                Factor = SwilConvert.ToString(SystemClass.General.gblintUnit7RateFactor);
            else if (RateUnit == '8')
                Factor = SwilConvert.ToString(SystemClass.General.gblintUnit8RateFactor);
            else if (RateUnit == '9')
                Factor = SwilConvert.ToString(SystemClass.General.gblintUnit9RateFactor);
            return Factor;
        }

        /// <summary>
        /// Function returns latest entry number for the date entered
        /// </summary>
        public long blGetLastEntryNo(long FKSeriesID, DateTime EntryDate)
        {
            // TranTableName tells the shared procedure which transaction table to search. The
            // returned value is converted to long.
            string[] ParaName = { "FKSeriesID", "EntryDate", "TableName" };
            object[] ParaValue = { FKSeriesID, EntryDate, TranTableName };
            object PReturn = 0;
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturnId("uspGetLastEntryNo", ParaName, ParaValue, PReturn));
        }

        /// <summary>
        /// Rebuilds dsMessages on every call. Each failing check appends a comma-prefixed message
        /// and sets Flag to 0. The collected text becomes a single "Header" message, and warnings
        /// are added separately. The same dsMessage is returned even when an exception was
        /// reported.
        /// </summary>
        public virtual dsMessage blValidData()
        {
            try
            {
                string errMessage = "";
                int Flag = 1;
                // The party ID is captured before the walk-in substitution so that the
                // substitution can be undone at the end.
                long PartyID = dsInvoice.Transaction[0].FKPartyID;

                dsMessages = new dsMessage();

                // The licence check passes while the entry date is at most 60 days after
                // gbldtValidTill: 60 days passes and 61 fails. On failure only this message is
                // returned and no other check runs.
                if (SystemClass.General.gbldtValidTill != DateTime.MinValue && (SystemClass.General.gbldtValidTill.AddDays(60).Date < dsInvoice.Transaction[0].EntryDate.Date))
                {
                    drMessage dr = dsMessages.Messages.GetNewRow();
                    dr.MessageCenter = "Services Discontinued";
                    dr.Message = @"Your License is Valid Till Date : " + SwilConvert.ToString(SystemClass.General.gbldtValidTill.GetDateTimeFormats(SystemClass.General.objGl)[103]).Substring(0, 16) + "\r\n" + @"To Continue Further Upgrades And Services Please Contact to BRIRONEX";
                    dsMessages.Messages.AddRow(dr);
                    return dsMessages;
                }

                // A walk-in transaction with no party name fails here, before the walk-in customer
                // is filled in below.
                if (ValidateParty && dsInvoice.Transaction[0].AllowWalkIn && dsInvoice.Transaction[0].Party == "")
                {
                    errMessage += "," + SystemClass.GlobalError.GetMessage("Empty", TranType == 'P' ? "Vendor" : "Customer");
                    Flag = 0;
                }
                // A walk-in transaction with no party takes the configured walk-in customer,
                // posting account and type 'W'. This happens only when such a customer is
                // configured (> 0).
                if (dsInvoice.Transaction[0].AllowWalkIn && dsInvoice.Transaction[0].FKPartyID == 0 && SystemClass.General.gblstrWalkInCustomer > 0)
                {
                    dsInvoice.Transaction[0].FKPartyID = SystemClass.General.gblstrWalkInCustomer;
                    dsInvoice.Transaction[0].FKPostAccID = SystemClass.General.gblstrWalkInPostinAc;
                    dsInvoice.Transaction[0].PostingAccount = SystemClass.General.gblstrWalkInAccount;
                    dsInvoice.Transaction[0].CustomerType = 'W';
                }

                // Promotions are applied only to new transactions (PKInvID 0) or drafts, so saved
                // final invoices keep their prices.
                if (dsInvoice.Transaction[0].AutoApplyPromo)
                {
                    if (dsInvoice.Transaction[0].PKInvID == 0 || dsInvoice.Transaction[0].pDraftMode == true)
                    {
                        blSetPromotions();
                    }
                }
                // This runs after the walk-in substitution, so a walk-in sale passes when a
                // walk-in customer is configured.
                if (ValidateParty && dsInvoice.Transaction[0].FKPartyID == 0)
                {
                    errMessage += "," + SystemClass.GlobalError.GetMessage("Empty", TranType == 'P' ? "Vendor" : "Customer");
                    Flag = 0;
                }

                // Reads EntryDate through the untyped row so that an empty converted value can be
                // detected.
                if (SwilConvert.ToString(dsInvoice.Tables[dsInvoice.Transaction.TableName].Rows[0]["EntryDate"]) == "")
                {
                    errMessage += "," + SystemClass.GlobalError.GetMessage("EntryDt");
                    Flag = 0;
                }

                if (ValidateLocation && dsInvoice.Transaction[0].ToLocationID == 0)
                {
                    errMessage += "," + SystemClass.GlobalError.GetMessage("loc");
                    Flag = 0;
                }

                if (dsInvoice.Transaction[0].FKSeriesID == 0)
                {
                    errMessage += "," + SystemClass.GlobalError.GetMessage("Series");
                    Flag = 0;
                }

                if (dsInvoice.Transaction[0].FKReferByID1 > 0 && dsInvoice.Transaction[0].FKReferByID2 > 0 && dsInvoice.Transaction[0].FKReferByID1 == dsInvoice.Transaction[0].FKReferByID2)
                {
                    errMessage += ", " + SystemClass.GlobalError.GetMessage("DiffRef");
                    Flag = 0;
                }

                #region ValidateRefrecnces
                if (ValidateRefrences)
                {
                    blValidateRefrences(ref errMessage, ref Flag);
                }
                #endregion

                // For these two aliases, a return amount that differs from the invoice total only
                // adds a footer warning; Flag is not changed.
                if (TranAlias == "SGRN" || TranAlias == "PGRN")
                    if (dsInvoice.Transaction[0].ReturnAmt != dsInvoice.Transaction[0].InvTotalAmt)
                        blSetwrnMess(dsMessages, SystemClass.GlobalError.GetMessage("RetRepAmt"), "Footer");

                // Detail and footer checks run only when the header passed. A failing IsDetailGrid
                // sets Flag to 0 and skips CheckDiscounts, but the footer is still validated.
                if (Flag > 0)
                {
                    if (!IsDetailGrid())
                    {
                        Flag = 0;
                    }
                    else
                        CheckDiscounts();
                    blValidateFooter(ref errMessage, ref Flag);
                }

                // Checked whether or not earlier checks failed, so this error can be added
                // alongside the others.
                if (dsInvoice.Transaction[0].ReferByMandatory && dsInvoice.Transaction[0].FKReferByID2 <= 0)
                {
                    errMessage += "," + SystemClass.GlobalError.GetMessage("Refer");
                    Flag = 0;
                }
                // Can be skipped even when Flag is 0, for example when only IsDetailGrid failed
                // and no header text was collected.
                if (Flag == 0 && errMessage.Length > 0)
                    SetHeaderMsg(errMessage);

                // Runs on every call and adds its own header message or warning.
                blCheckEntryDate();

                // On any error or warning, the walk-in customer filled in above is cleared again,
                // but only when the party was 0 on entry. A corrected retry therefore starts from
                // the user's original state.
                if (Flag == 0 || dsMessages.Warnings.Count > 0)
                {
                    if (dsInvoice.Transaction[0].AllowWalkIn && PartyID == 0)
                    {
                        dsInvoice.Transaction[0].FKPartyID = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // If the exception happens before dsMessages is replaced, the caller gets the
                // previous call's messages, or null.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_ValidData()");
            }
            return dsMessages;
        }

        /// <summary>
        /// Reports only the first problem among the financial-year and future-date checks, since
        /// each of those returns early. The series-lock error applies only to new entries (PKInvID
        /// 0) and does not stop the optional entry-date check.
        /// </summary>
        public void blCheckEntryDate()
        {
            if (dsInvoice.Transaction[0].EntryDate.Date < gbldtCurrFRDate.Date || dsInvoice.Transaction[0].EntryDate.Date > gbldtCurrTODate.Date)
            {
                SetHeaderMsg(SystemClass.GlobalError.GetMessage("OutFinyear"));
                return;
            }

            if (dsInvoice.Transaction[0].EntryDate.Date > DateTime.Now.Date)
            {
                blSetwrnMess(dsMessages, SystemClass.GlobalError.GetMessage("DtGrToday", "Entry Date", "Current Date"), "Invalid Date");
                return;
            }

            bool Islocked = blGetSeriesLockedStaus();
            if (Islocked && dsInvoice.Transaction[0].PKInvID == 0)
            {
                SetHeaderMsg(SystemClass.GlobalError.GetMessage("DtLock"));
            }

            if (CheckEntryDate)
                blIsEntryDateCorrect();
        }

        /// <summary>
        /// Requires dsMessages to exist, so it is meant for use during blValidData. It drops the
        /// first two characters of the text it is given, which in blValidData's collected text
        /// begin with the comma added before each message, so the text needs at least two
        /// characters.
        /// </summary>
        public void SetHeaderMsg(string errMessage)
        {
            drMessage drHeader = dsMessages.Messages.GetNewRow();
            drHeader.MessageCenter = "Header";
            drHeader.Message = errMessage.Substring(2);
            dsMessages.Messages.AddRow(drHeader);
        }

        /// <summary>
        /// A blank or all-space reference number is an error. The duplicate check needs a non-empty
        /// RefNo and a party, so a reference made only of spaces also reaches the database check.
        /// </summary>
        private void blValidateRefrences(ref string errMessage, ref int Flag)
        {
            if (dsInvoice.Transaction[0].RefNo.Trim() == "")
            {
                errMessage += "," + SystemClass.GlobalError.GetMessage("RefNo");
                Flag = 0;
            }

            if (dsInvoice.Transaction[0].RefNo.Length > 0 && dsInvoice.Transaction[0].FKPartyID > 0
                && blCheckDuplicateRefNo())
            {
                errMessage += "," + SystemClass.GlobalError.GetMessage("Unique", "Reference No");
                Flag = 0;
            }
        }

        /// <summary>
        /// Sends the reference number, party, series, current invoice ID, alias and user to
        /// uspCheckDuplicateRefNo. Any row in its first result table counts as a duplicate. On an
        /// exception the error is reported and false is returned, so validation continues as if the
        /// number were unique.
        /// </summary>
        public bool blCheckDuplicateRefNo()
        {
            try
            {
                string[] ParaName = { "VendorInvNo", "VendorID", "FKSeriesID", "MainID", "TranAlias", "FKUserID" };
                object[] ParaValue = { dsInvoice.Transaction[0].RefNo, dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, TranAlias, gblstrUserID};
                DataSet ds = SystemClass.GlobalConnection.GetDataSet("uspCheckDuplicateRefNo", ParaName, ParaValue);
                return ds.Tables[0].Rows.Count > 0;
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling("ProbInDupChk", exception, true, exception.Message, "blTran__blCheckDuplicateRefNo");
                return false;
            }
        }
    }
}
