/*
 * Business object for stock locations: the constructor points the master base at the location
 * procedures and table, and blValidData checks a record before save. Validation compares the
 * stored count of billing locations with a registered limit, checks the name, uniqueness, address
 * and branch, marks product links that have no product, and then runs the tax-link checks. A
 * second, untyped path keeps its own DataSet and nUID. blGetUniqueStockLoc loads a location with
 * its product and tax links into that DataSet, and blStockLocAdUpNew saves it and keeps the
 * returned id.
 */
using BL.Main;
using BL.CommonUI;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;
using System;
using System.Linq;
using System.Data;

namespace BL.Inventory
{
    class blStockLocation : blMaster
    {
        public long nUID;
        public dsStockLocation dsStockLocationList;
        public dsStockLocation dsStockLocation;
        DataSet dsStockLoc = new DataSet();
        DataSet dsStockLocList = new DataSet();

        public blStockLocation()
        {
            this.dsMasterList = this.dsStockLocationList = new dsStockLocation();
            this.dsMaster = this.dsStockLocation = new dsStockLocation();
            this.GetDataSP = "uspStockLocGetAll";
            this.GetDataForListSP = "uspGetStockLocationConditionally";
            this.SaveDataSP = "uspStockLocAddUpd";
            this.DeleteDataSP = "uspStockLocDelete";
            this.TranTableName = "tblLoc_Mas";
            this.UniqueColumn = "StockLocation";
            this.PKIDColumn = "PKLocationID";
            this.CheckRefrencesSP = "uspStockLocDeleteChk";
            this.GetUniqueDataSP = "uspStockLocUniqueGet";
        }

        public override dsMessage blValidData()
        {
            blBranch objBranch = new blBranch();
            try
            {
                int nBillingLocCount = 0;
                int nAllowedBillingLocCount = 0;
                int nFalg = 1;

                // The limit is read from one character. A code in 65–90 (ASCII 'A'–'Z') is reduced
                // by 55, so 'A' gives 10 and 'C' gives 12. Anything else is converted as a number,
                // so "5" gives 5.
                nAllowedBillingLocCount = GeneralClass.SwilConvert.ToInt32(SwilConvert.ToChar(SystemClass.General.gblstrRegLocations));
                if (nAllowedBillingLocCount >= 65 && nAllowedBillingLocCount <= 90)
                {
                    nAllowedBillingLocCount = GeneralClass.SwilConvert.ToInt32(SwilConvert.ToChar(SystemClass.General.gblstrRegLocations)) - 55;
                }
                else
                {
                    nAllowedBillingLocCount = GeneralClass.SwilConvert.ToInt32(SystemClass.General.gblstrRegLocations);
                }

                nBillingLocCount = blBillingLocationCount();

                // This condition holds only for a new record (PKID 0) marked as billing, and that
                // case adds one to the stored count. Every other case, edits included, subtracts
                // one. Example: 3 stored, limit 3, and a new billing location gives 4, which
                // fails.
                if (dsStockLocation.Loc_Mas[0].IsBillingLocation == true && (dsStockLocation.Loc_Mas[0].PKID == 0 || dsStockLocation.Loc_Mas[0].IsBillingLocation == false))
                {
                    nBillingLocCount = nBillingLocCount + 1;
                }
                else
                {
                    nBillingLocCount = nBillingLocCount - 1;
                }

                // This is created only after the count lookup, so an exception thrown above
                // returns whatever dsMessages held before.
                dsMessages = new dsMessage();

                // A limit of zero or less turns the limit check off.
                if (nAllowedBillingLocCount > 0)
                {
                    if (nBillingLocCount > nAllowedBillingLocCount)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("BillLocGreater", GeneralClass.SwilConvert.ToString(nAllowedBillingLocCount)), "Billing Location Limit");
                        nFalg = 0;
                    }
                }

                if (dsStockLocation.Loc_Mas[0].StockLocation.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Location Name"), "Location"); ;
                    nFalg = 0;
                }

                // The duplicate lookup is skipped when the name is empty or the limit is exceeded.
                if (nFalg == 1)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "Location"), dsStockLocation.Loc_Mas[0].StockLocation);
                    }
                }

                // Both lengths must be nonzero, because Contains with an empty Station would
                // always be true.
                if (dsStockLocation.Loc_Mas[0].Address.Length > 0 && dsStockLocation.Loc_Mas[0].Station.Length > 0)
                {
                    if (dsStockLocation.Loc_Mas[0].Address.Contains(dsStockLocation.Loc_Mas[0].Station))
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("StationInAddPart"), "Address");
                    }
                }

                if (dsStockLocation.Loc_Mas[0].FKBranchID == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Branch Name"), "Branch");
                    nFalg = 0;
                }

                // Product link rows with no product are set to ModeForm 2, the value the tax-link
                // filters below leave out.
                foreach (drProdLoc_Lnk dr in dsStockLocation.ProdLoc_Lnk.Rows)
                {
                    if (dr.FKProdID <= 0)
                        dr.ModeForm = 2;
                }

                blValidLocTax(dsMessages, dsStockLocation);

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmStockLocation_ValidData()");
            }
            return dsMessages;
        }

        /// <summary>
        /// Adds up to three messages: codes repeated for one default tax, codes whose first
        /// character differs from their default tax's, and rows where only one of default tax and
        /// tax is set.
        /// </summary>
        public void blValidLocTax(dsMessage dsMessages, dsStockLocation dsStockLocation)
        {
            string strValue = "";
            drLocTax_Lnk[] drTaxs;
            // Each ModeForm 0 row is matched against every row that shares its default tax,
            // ignoring ModeForm 2 rows. Two or more matches flag its Code.
            drTaxs = dsStockLocation.TaxLoc_Lnk.GetSelectedRows("ModeForm=0");
            foreach (drLocTax_Lnk drs in drTaxs)
            {
                drLocTax_Lnk[] dr = dsStockLocation.TaxLoc_Lnk.GetSelectedRows("FKDefaultTaxID = " + drs.FKDefaultTaxID + " And ModeForm <> 2");
                // The dedupe test searches the list with the commas removed, so a code that is
                // already listed, or that is contained in a listed code, is not added again.
                // Example: two rows with code G1 give "G1, ".
                if (dr.Length > 1 && !strValue.Replace(",", "").Contains(drs.Code))
                    strValue = strValue + drs.Code + ", ";
            }
            foreach (drLocTax_Lnk dr in dsStockLocation.TaxLoc_Lnk.Rows)
            {
                // Compares first characters, so Code S5 against default tax GST mismatches. This
                // loop reads every row, ModeForm 2 included, and an empty Code or DefaultTax makes
                // Substring throw.
                if (dr.Code.Substring(0, 1) != dr.DefaultTax.Substring(0, 1))
                {
                    blSetErrorMessage(dsMessages, "Please Select proper TaxCode for Location Tax Column " , "Default Tax: " + dr.DefaultTax);
                }
            }

            if (strValue.Length > 0)
                blSetErrorMessage(dsMessages, strValue, "(Repeating Code)-Please Select Unique TaxCode for Default Tax Column ");

            strValue = "";
            // IsNull treats missing values as 0. A row is listed when exactly one of
            // FKDefaultTaxID and FKTaxID is positive and the row is not ModeForm 2.
            drTaxs = dsStockLocation.TaxLoc_Lnk.GetSelectedRows("(FKDefaultTaxID>0 And IsNull(FKTaxID,0)<=0 And IsNull(ModeForm,0)<>2) OR (FKTaxID>0 And IsNull(FKDefaultTaxID,0)<=0 And IsNull(ModeForm,0)<>2) ");
            if (drTaxs.Length > 0)
            {
                foreach (drLocTax_Lnk drs in drTaxs)
                {
                    strValue = strValue + drs.DefaultTax + ", ";
                }
                blSetErrorMessage(dsMessages, strValue, GlobalError.GetMessage("CompInfoCode"));
            }
        }

        /// <summary>
        /// Loads into the untyped dsStockLoc and sets nUID, which blStockLocAdUpNew then uses as
        /// the id to save. The Loc_Mas table is added on the first call only and reused after that.
        /// </summary>
        public DataSet blGetUniqueStockLoc(long StockLocID)
        {
            nUID = StockLocID;
            if (dsStockLoc.Tables.Contains("Loc_Mas") == false)
            {
                dsStockLoc.Tables.Add("Loc_Mas");
            }
            GlobalConnection.GetDataTable(dsStockLoc.Tables["Loc_Mas"], "uspStockLocUniqueGet", "MainID", nUID);

            blProduct objProd = new blProduct();
            // The product and tax links go into the same dataset, so one object holds the location
            // and its links.
            objProd.blProdLocDtlGet(dsStockLoc, 0, StockLocID);
            blGetAllTaxLoc(dsStockLoc, StockLocID);
            return dsStockLoc;
        }

        public DataSet blGetProdStock(long ProdId)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(GlobalConnection.GetDataTable("uspProdStockGet", "MainID", ProdId));
            return ds;
        }

        public DataSet blGetAllStockLocWithDataBase(long UserID)
        {
            dsStockLocList = GlobalConnection.GetDataSet("uspStockLocGetAllWithDataBase", "FKUserID", UserID);
            // The first result table is renamed Loc_Mas so callers can address it by name, and the
            // field is replaced on each call.
            dsStockLocList.Tables[0].TableName = "Loc_Mas";
            return dsStockLocList;
        }

        public long blStockLocAdUpNew()
        {
            // Saves dsStockLoc under the current nUID and keeps the id the procedure returns for
            // later saves.
            nUID = GlobalConnection.SetAddDataXML("uspStockLocAddUpd", dsStockLoc, nUID, "tblLoc_Mas");
            return nUID;
        }

        public int blBillingLocationCount()
        {
            return GeneralClass.SwilConvert.ToInt32(GlobalConnection.GetScallerValue("uspBillingLocationCount"));
        }

        public DataSet blProdStockGetByLocation(long FKLocationID)
        {
            DataSet ds = new DataSet();            
            ds.Tables.Add(GlobalConnection.GetDataTable("uspProdStockGetByLocation", "FKLocationID", FKLocationID));
            return ds;
        }

        /// <summary>
        /// Adds TaxLoc_Lnk when the dataset lacks it, so a fresh untyped dataset can be filled.
        /// </summary>
        public void blGetAllTaxLoc(DataSet dsTax, long FKLocationID)
        {
            if (dsTax.Tables.Contains( "TaxLoc_Lnk") == false)
            {
                dsTax.Tables.Add("TaxLoc_Lnk");
            }

            string[] fields = new string[] { "FKLocationID" };
            object[] values = new object[] { FKLocationID };
            GlobalConnection.GetDataTable(dsTax.Tables["TaxLoc_Lnk"], "uspTaxLocGetAll", fields, values, true);
            // Rows added later start at ModeForm 0, which puts them in blValidLocTax's first
            // filter. Both lines need the procedure to return these columns, because the Columns
            // indexer gives null for a missing name and the line then throws.
            dsTax.Tables["TaxLoc_Lnk"].Columns["ModeForm"].DefaultValue = 0;
            dsTax.Tables["TaxLoc_Lnk"].Columns["PrevModeForm"].DefaultValue = 0;
        }

        public void blGetAllTaxLoc(long FKLocationID)
        {
            GlobalConnection.GetDataTable(dsStockLocationList.TaxLoc_Lnk, "uspTaxLocGetAll", "FKLocationID", FKLocationID);
        }


        public void blGetAllProductLoc(long FKLocationID)
        {
            string[] fields = new string[] { "FKLocationID", "FKProdID" };
            object[] values = new object[] { FKLocationID, 0 };
            GlobalConnection.GetDataTable(dsStockLocationList.ProdLoc_Lnk, "uspProdLocDtlGet", fields, values);
        }

        public override void blGetUniqueData(long nUID)
        {
            base.blGetUniqueData(nUID);
            // Only a new record (id 0) loads UserLoc here, passing MainID 0.
            if (nUID == 0)
            {
                string[] fields = new string[] { "MainID" };
                object[] values = new object[] { nUID };
                GlobalConnection.GetDataTable(dsStockLocation.UserLoc, "uspLocUserGet", fields, values);
            }
        }

        public void blGetUserLocation(string UserLocation)
        {
            string[] fields = new string[] { "UserLocation" };
            object[] values = new object[] { UserLocation };
            GlobalConnection.GetDataSet(dsStockLocationList, "uspGetUserLocation", fields, values, true);
        }

        public string blCheckStockLocBranch()
        {
            string strValue = "";

            // One-element arrays holding null are passed as the field and value, together with the
            // empty strValue.
            string[] Fields = new string[1];
            object[] values = new object[1];
            strValue = GlobalConnection.ExecuteSPReturnString("uspStockLocBranchChk", Fields, values, strValue);
            return strValue;
        }
    }
}
