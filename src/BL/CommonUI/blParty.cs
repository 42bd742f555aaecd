/*
 * Builds the price list of a customer or vendor in dsParty.PriceList, either from every product's
 * default rate or by copying another party's price list. Rows that would repeat an entry already
 * in the list are split off into a separate duplicates dataset. blGetRatesOfAllProduct and
 * blAddCopyFromPartyData return those duplicates, and blAddDuplicateProductInPriceList then adds
 * back only the ones ticked with Select=1. Each added row takes its owner from
 * dsParty.Transaction[0], so that row must exist before any of these methods run.
 */
using System;
using GeneralClass;
using System.Linq;
using GeneralClass ;
using SystemClass;
using ErrorClass;
using System.Data;
using VelveMex.DataSets;
namespace BL.CommonUI
{
    class blParty:Main.blMaster
    {
        #region declaration of dataset
        /// <summary>
        /// Working dataset: PriceList receives the new rows, and Transaction[0] supplies the owner
        /// IDs and the refer-by switch.
        /// </summary>
        public dsCustVend dsParty;
        public dsCustVend dsPartyList;
        #endregion declaration of dataset
        #region productwise product rate
        /// <summary>
        /// Adds one price row per product returned by the stored procedure and returns the rows
        /// that clashed with existing entries, for the caller to review.
        /// </summary>
        public dsCustVend blGetRatesOfAllProduct(string ProductFilter, char RateFlag, char PartyFlag)
        {
            dsProduct dsProd = new dsProduct();
            dsCustVend dsDuplicate = new dsCustVend();
            string[] strParm;
            object[] objVal;
            drPriceList drPriceList;
            DataRow[] drData;

            strParm = new string[] { "FilterProduct", "RateFlag" };
            objVal = new object[] { ProductFilter, RateFlag };
            SystemClass.GlobalConnection.GetDataSet(dsProd, "uspGetRatesOfAllProduct", strParm, objVal, true);
            foreach (drProduct drProd in dsProd.Product.Rows)
            {
                drPriceList = dsParty.PriceList.GetNewRow();
                // A clash means an active (ModeForm not 2) plain row, with no batch, colour or
                // dates, for the same product and MRP. For example, if product 15 at MRP 120
                // already has such a row, the new row for it goes to dsDuplicate instead.
                drData = dsParty.PriceList.Select("ModeForm<>2 And IsNull(Batch,'')='' And IsNull(Color,'')='' And FromDate is Null And ToDate Is Null And FKProdID  = " + SwilConvert.ToInt64(drProd["PKID"]) + " And MRP=" + SwilConvert.ToDecimal(drProd["MRP"]));
                // The row is filled before the check so that both branches receive the complete
                // row.
                blSetProductDetails(drPriceList, drProd, PartyFlag);
                if (drData.Length == 0)
                {
                    dsParty.PriceList.Rows.Add(drPriceList);
                }
                else
                {
                    // ItemArray copies the values, because the row was created from
                    // dsParty.PriceList and cannot be added to another table's rows.
                    dsDuplicate.PriceList.Rows.Add(drPriceList.ItemArray);
                }
            }
            dsProd = null;
            return dsDuplicate;
        }
        /// <summary>
        /// Adds a row with product, name, MRP, rate and unit to the first table of the given
        /// dataset.
        /// </summary>
        private static void SetValueForDuplicateData(DataSet dsDuplicate, Int64 FKProdID, string NameToDisplay, decimal MRP, decimal Rate, string RateUnit)
        {
            DataRow dr = dsDuplicate.Tables[0].NewRow();
            dr["FKProdID"] = FKProdID;
            dr["NameToDisplay"] = NameToDisplay;
            dr["MRP"] = MRP;
            dr["Rate"] = Rate;
            dr["RateUnit"] = RateUnit;
            dsDuplicate.Tables[0].Rows.Add(dr);
        }
        #endregion
        #region party wise product rate
        /// <summary>
        /// Copies the price list of party FKPartyID into this party, optionally limited to the
        /// products ticked in dsFilter, and returns the rows that clashed.
        /// </summary>
        public dsCustVend blAddCopyFromPartyData(Int64 FKPartyID, DataSet dsFilter, char PartyFlag)
        {
            dsCustVend dsDuplicate = new dsCustVend();
            blParty bl;
            // A customer or vendor object holds the source party's data in its own dsParty,
            // separate from this object's dataset.
            if (PartyFlag == 'C')
            {
                bl = new blCustomer();
            }
            else
            {
                bl = new blVendorMaster();
            }
            dsCustVend ds = bl.dsParty;
            if (PartyFlag == 'V')
            {
                bl.blGetUniqueData(FKPartyID);
            }
            else
            {
                dtPriceList dtPriceListTmp = new dtPriceList();
                // Status "R" makes the source ID count as a refer-by ID, so it is passed as the
                // second argument with 0 for the customer ID.
                if (dsParty.Transaction[0].Status == "R")
                {
                    dtPriceListTmp = blGetCustomerReferByPriceList(0, FKPartyID);
                }
                else
                {
                    dtPriceListTmp = blGetCustomerReferByPriceList(FKPartyID, 0);
                }
                ds.PriceList.Merge(dtPriceListTmp);
            }
            if (ds.PriceList.Count > 0)
            {
                bool blnRateFlag = false;
                DataRow[] FilterRow = new DataRow[0];
                foreach (drPriceList drPriceList in ds.PriceList.Rows)
                {
                    blnRateFlag = false;
                    // The product filter is active only when dsFilter has a table that contains at
                    // least one Selected=1 row.
                    if (dsFilter.Tables.Count > 0 && dsFilter.Tables[0].Rows.Count > 0 && dsFilter.Tables[0].Select("Selected=1").Length > 0)
                    {
                        FilterRow = null;
                        FilterRow = dsFilter.Tables[0].Select("Selected=1 and PKProdID=" + SwilConvert.ToInt64(drPriceList["FKProdID"]));
                        blnRateFlag = true;
                    }
                    // A row is copied when its product is ticked or when no filter is active. For
                    // example, with products 3 and 7 ticked, a row for product 5 finds no
                    // FilterRow and is skipped.
                    if ((blnRateFlag == true && FilterRow.Length > 0) || (dsFilter.Tables.Count == 0 || (blnRateFlag == false && dsFilter.Tables.Count > 0 && dsFilter.Tables[0].Select("Selected=1").Length == 0)))
                    {
                        // This duplicate test also compares batch and colour, with single quotes
                        // doubled for the filter expression, but it ignores dates.
                        DataRow[] drData = dsParty.PriceList.Select("ModeForm<>2 And FKProdID  = " + drPriceList.FKProdID + " And IsNull(Batch,'')='" + (drPriceList.Batch ?? "").Replace("'", "''") + "' And IsNull(Color,'')='" + (drPriceList.Color ?? "").Replace("'", "''") + "' And MRP=" + drPriceList.MRP);
                        // The row is re-owned as this party (or its refer-by ID) before being
                        // copied, so the source party's IDs are not carried over.
                        if (dsParty.Transaction[0].Fax == "R")
                        {
                            drPriceList.FKReferByID = dsParty.Transaction[0].FKStateID;
                            drPriceList.FKPartyID = 0;
                        }
                        else
                        {
                            drPriceList.FKPartyID = dsParty.Transaction[0].PKID;
                            drPriceList.FKReferByID=0;
                        }
                        drPriceList.FKUserID = gblstrUserID;
                        if (drData.Length == 0)
                        {
                            // ItemArray again, because the row belongs to the source dataset's
                            // table.
                            dsParty.PriceList.Rows.Add(drPriceList.ItemArray);
                        }
                        else
                        {
                            dsDuplicate.PriceList.Rows.Add(drPriceList.ItemArray);
                        }
                    }
                }
            }
            bl = null;
            return dsDuplicate;
        }
        /// <summary>
        /// Adds only the duplicates ticked by the user (Select null counts as 0) as new rows owned
        /// by this party, and drops the rest.
        /// </summary>
        public void blAddDuplicateProductInPriceList(dsCustVend dsDuplicate)
        {
            drPriceList[] drPriceListData = dsDuplicate.PriceList.GetSelectedRows("IsNull(Select,0)=1");
            drPriceList drPriceList;
            foreach (drPriceList drData in drPriceListData)
            {
                drPriceList = dsParty.PriceList.GetNewRow();
                drPriceList.FKProdID = drData.FKProdID;
                drPriceList.NameToDisplay = drData.NameToDisplay;
                drPriceList.NameToPrint = drData.NameToPrint;
                drPriceList.MRP = drData.MRP;
                drPriceList.Rate = drData.Rate;
                drPriceList.RateUnit = drData.RateUnit;
                drPriceList.IsBatchApplied = drData.IsBatchApplied;
                drPriceList.IsColorApplied = drData.IsColorApplied;
                drPriceList.Batch = drData.Batch;
                drPriceList.Color = drData.Color;
                drPriceList.FromDate = drData.FromDate;
                drPriceList.ToDate = drData.ToDate;
                drPriceList.FKUserID = gblstrUserID;
                if(dsParty.Transaction[0].Fax == "R")
                {
                    drPriceList.FKReferByID = dsParty.Transaction[0].FKStateID;
                    drPriceList.FKPartyID = 0;
                }
                else
                {
                    drPriceList.FKPartyID = dsParty.Transaction[0].PKID;
                    drPriceList.FKReferByID=0;
                }

                dsParty.PriceList.Rows.Add(drPriceList);
            }
        }
        /// <summary>
        /// Fills a price row from a product: 'C' takes the sale rate and sale unit flag, and any
        /// other flag takes the purchase rate and purchase unit flag.
        /// </summary>
        public void blSetProductDetails(drPriceList drPriceList, drProduct drProd, char PartyFlag)
        {
            drPriceList.FKProdID = drProd.PKID;
            drPriceList.NameToDisplay = drProd.NameToDisplay;
            drPriceList.NameToPrint = drProd.NameToPrint;
            drPriceList.MRP = drProd.MRP;
            drPriceList.FKUserID = gblstrUserID;
            // Fax "R" stores the refer-by ID taken from FKStateID and zeroes the party ID;
            // otherwise the party's own PKID is stored and the refer-by ID is zeroed.
            if (dsParty.Transaction[0].Fax == "R")
            {
                drPriceList.FKReferByID = dsParty.Transaction[0].FKStateID;
                drPriceList.FKPartyID = 0;
            }
            else
            {
                drPriceList.FKPartyID = dsParty.Transaction[0].PKID;
                drPriceList.FKReferByID=0;
            }
            char allowchar;
            if (PartyFlag == 'C')
            {
                drPriceList.Rate = drProd.SaleRate;
                allowchar = drProd.MRPSaleRateUnit;
            }
            else
            {
                drPriceList.Rate = drProd.PurchaseRate;
                allowchar = drProd.PurchaseRateUnit;
            }

            drPriceList.IsBatchApplied = drProd.IsBatchApplied;
            drPriceList.IsColorApplied = drProd.IsColorApplied;
            // Blank batch and colour make these rows match the IsNull(Batch,'')='' and
            // IsNull(Color,'')='' clash tests.
            drPriceList.Batch = "";
            drPriceList.Color = "";
            // Unit flag '2' selects Unit2. '1' and any other value fall back to Unit1.
            switch (allowchar)
            {
                case '1':
                    drPriceList.RateUnit = SwilConvert.ToString(drProd["Unit1"]);
                    break;
                case '2':
                    drPriceList.RateUnit = SwilConvert.ToString(drProd["Unit2"]);
                    break;
                default:
                    drPriceList.RateUnit = SwilConvert.ToString(drProd["Unit1"]);
                    break;
            }
        }
        /// <summary>
        /// Loads a stored price list by customer ID or by refer-by ID, and callers pass 0 for the
        /// one they do not use.
        /// </summary>
        public dtPriceList blGetCustomerReferByPriceList(Int64 FKCustomerID, Int64 FKReferByID)
        {
            dtPriceList dtPriceList = new dtPriceList();
            string[] strParm;
            object[] objVal;
            strParm = new string[] { "MainID","FKReferByID" };
            objVal = new object[] { FKCustomerID,FKReferByID };
            SystemClass.GlobalConnection.GetDataTable(dtPriceList, "uspPriceListTrnGet", strParm, objVal);
            return dtPriceList;
        }
        #endregion
    }
}
