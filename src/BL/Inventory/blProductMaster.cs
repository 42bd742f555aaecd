/*
 * Business logic for the product master record. It configures the inherited master base class with
 * the product table, key columns and stored procedures. It validates a loaded product together
 * with its lot, stock-location and unique-ID detail tables, and it offers lookups, imports,
 * barcode and naming helpers that call stored procedures through SystemClass.GlobalConnection.
 * Validation writes into the inherited dsMessages, and the private Validate* helpers read and
 * sometimes change the same dsProduct rows, so they rely on blValidData having created dsMessages
 * first. blSetProductDetails loads a product and copies its values into an invoice line, calling
 * blReadWeight when the barcode marks a weighed item. Most helpers log failures through
 * SystemClass.GlobalError and return a default instead of throwing.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using VelveMex;
using SystemClass;
using GeneralClass;
using System.IO.Ports;
using BL.Main;

namespace BL.Inventory
{
    /// <summary>
    /// Derives from blMaster, whose list, unique-get, save, reference-check and delete operations
    /// are steered by the table, column and stored-procedure names this class sets in its
    /// constructor.
    /// </summary>
    class blProductMaster:BL.Main.blMaster
    {
        /// <summary>
        /// Same instance as the inherited dsMasterList, since the constructor assigns both at once,
        /// so list data filled through the base field can be read here without copying.
        /// </summary>
        public VelveMex.DataSets.dsProductMaster dsProductList;
        /// <summary>
        /// Same instance as the inherited dsMaster. Every validation and detail helper treats row 0
        /// of its Product table as the product being worked on, so that row must exist before they
        /// are called.
        /// </summary>
        public dsProductMaster dsProduct;
        /// <summary>
        /// Used only by ValidateLotTable to check each lot barcode against the product.
        /// </summary>
        BL.Main.blGeneral objGeneral = new BL.Main.blGeneral();

        public blProductMaster()
        {
            // The chained assignment makes the base field and the typed field point to one
            // dataset, so nothing has to be copied between them.
            dsMasterList = dsProductList = new dsProductMaster();
            dsMaster = dsProduct = new dsProductMaster();
            
            // These names drive the inherited operations. The full-data and list fetches share one
            // procedure, while the unique fetch, save, reference check and delete each have their
            // own.
            TranTableName = "tblProd_Mas";
            UniqueColumn = "NameToDisplay";
            PKIDColumn = "PKProdID";
            GetDataSP = "uspProductGetAll";
            GetDataForListSP = "uspProductGetAll";
            GetUniqueDataSP = "uspProductUniqueGet"; 
            SaveDataSP = "uspProductAddUpd";
            CheckRefrencesSP = "uspProductDeleteChk";
            DeleteDataSP = "uspProductDelete";
            
            // Column defaults come from the global settings read at construction, so a product row
            // added later starts with the configured units, conversion factors and feature flags.
            dsProduct.Product.Unit1Column.DefaultValue = gblstrUnit1;
            dsProduct.Product.Unit2Column.DefaultValue = gblstrUnit2;
            dsProduct.Product.Unit3Column.DefaultValue = gblstrUnit3;
            dsProduct.Product.ProdConv1Column.DefaultValue = SwilConvert.ToDecimal(gblstrProdConv1);
            dsProduct.Product.IsBatchAppliedColumn.DefaultValue = gblboolDefBatch;
            dsProduct.Product.IsColorAppliedColumn.DefaultValue = gblboolDefColor;
            dsProduct.Product.IsExpiryAppliedColumn.DefaultValue = gblboolDefExpDate;
            dsProduct.Product.IsMfgDateAppliedColumn.DefaultValue = gblboolDefMfgDate;
            dsProduct.Product.IsUniqueIDAppliedColumn.DefaultValue = gblboolDefUniqueID;
            dsProduct.Product.ProdConv2Column.DefaultValue = SwilConvert.ToDecimal(gblstrProdConv2);
            dsProduct.Product.SellLooseColumn.DefaultValue = gblboolDefSellLoose;
            dsProduct.Product.IsBarCodeAppliedColumn.DefaultValue = gblboolProdBarcode;
            dsProduct.ProductUnique.FKUserIDColumn.DefaultValue = gblstrUserID;
            // Only the captions change here; the column names stay the same, so code that looks
            // these columns up by name is unaffected.
            dsProduct.ProductLot.ExpiryDateColumn.Caption = "ExpiryDate/N";
            dsProduct.ProductAttribute.UserNameColumn.Caption = "UserName/N";
            dsProduct.ProductAttribute.DATE_MODIFIEDColumn.Caption = "DATE_MODIFIED/N";
            dsProduct.ProductAttribute.PKIDColumn.Caption = "PKID/N";
        }

        /// <summary>
        /// Loads the product list into dsMasterList through GetDataSP. It asks for three times the
        /// configured product count and filters by the user's location. Failures are logged, not
        /// thrown.
        /// </summary>
        public override void blGetData()
        {
            try
            {
                string[] strParam = new string[] { "RecordCount", "StrFilterProductLocation" };
                object[] objValue = new object[] { gblintProductCount * 3, gblstrUserLocationID };
                SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataSP, strParam, objValue, true);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blCustomer__blGetData");
            }
        }

        /// <summary>
        /// Prefix-filtered variant for list lookups: the caller chooses the prefix and the row
        /// limit, and the user's location filter is still applied.
        /// </summary>
        public override void blGetData(string Prefix, int RecordCount)
        {
            try
            {
                string[] strParam = new string[] { "Prefix", "RecordCount","StrFilterProductLocation" };
                object[] objValue = new object[] { Prefix, RecordCount, gblstrUserLocationID };
                SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataForListSP, strParam, objValue, true);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blCustomer_blGetDataWithPrefix");
            }
        }
      
        /// <summary>
        /// Collects every header error instead of stopping at the first. Exceptions are logged and
        /// added as an error to whatever messages were gathered so far.
        /// </summary>
        public override dsMessage blValidData()
        {
            // IsValid only gates later steps, namely the alias check and the detail-table checks.
            // The method returns dsMessages, so callers must inspect the messages rather than a
            // flag.
            int IsValid = 1;
            // A fresh message set is created on every call, and the private Validate* helpers
            // below also write into it, so they must not run before this assignment.
            dsMessages = new dsMessage();
         
            try
            {
                // Every header check reads row 0 of Product. An empty Product table throws here,
                // and the catch below turns that into an 'Exception' message.
                if (dsProduct.Product[0].FKProdCatgID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Category"), "Category");
                    IsValid = 0;
                }
                if (dsProduct.Product[0].Product==string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Product"), "Product");
                    IsValid = 0;
                }

                // A non-empty result from the inherited CheckDuplicate is treated as a clash of
                // the display name with another record.
                if (CheckDuplicate() != string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), "Duplicate Name");
                    IsValid = 0;
                }
                // The alias check runs only when no error has been found so far and the
                // unique-alias setting is on. It can clear IsValid through its ref argument.
                if (IsValid == 1 && SystemClass.General.gblboolUniqueAlias)
                     CheckDuplicateAlias(dsMessages, ref IsValid);
              
                // The main conversion factor must be strictly positive. The loose-sale factor
                // checked further down only has to be non-negative, so 0 is accepted there.
                if (dsProduct.Product[0].ProdConv1 <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValNtZero"), "Billing Unit (Contains)");
                    IsValid = 0;
                }
                if (dsProduct.Product[0].Unit1 == string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CanNtEmpty", "Unit1"), "Billing Unit (Unit1)");
                    IsValid = 0;
                }
                // The second unit and its factor are checked only for products sold loose; when
                // SellLoose is false, an empty Unit2 passes.
                if (dsProduct.Product[0].SellLoose)
                {
                    if (dsProduct.Product[0].Unit2 == string.Empty)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CanNtEmpty", "Unit2"), "Billing Unit (Unit2)");
                        IsValid = 0;
                    }
                    if (dsProduct.Product[0].ProdConv2 < 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValNtZero"), "Billing Unit (Contains)");
                        IsValid = 0;
                    }
                }
                if (dsProduct.Product[0].FKMktGroupID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CanNtEmpty", "Marketing Group"), "Marketing");
                    IsValid = 0;
                }
                // The min/max comparison applies only when both limits are above zero, so leaving
                // either at 0 disables it. For example, MaxStock 10 with MinStock 20 fails, while
                // MaxStock 0 with MinStock 20 passes.
                if (dsProduct.Product[0].MaxStock > 0 && dsProduct.Product[0].MinStock > 0)
                    if (dsProduct.Product[0].MaxStock < SwilConvert.ToInt32(dsProduct.Product[0].MinStock))
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NtLessThan", "Max Stock", " Min Stock"), "Min. Stock - Max.Stock");
                            IsValid = 0;
                        }
                // A single space is the blank value for these unit characters, so a product with
                // no unit chosen fails here.
                if (dsProduct.Product[0].MRPSaleRateUnit == ' ')
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CanNtEmpty", "MRP/SaleRate Unit"), "MRP/SaleRate");
                    IsValid = 0;
                }
                if (dsProduct.Product[0].PurchaseRateUnit == ' ')
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CanNtEmpty", "Purchase Rate Unit"), "Purchase Rate Unit");
                    IsValid = 0;
                }
                // Any status other than "C" requires a discontinue date, and a date that converts
                // to an empty string counts as missing.
                if (dsProduct.Product[0].Status != "C")
                {
                    if (SwilConvert.ToString(dsProduct.Product[0].DiscDate) == string.Empty)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CanNtEmpty", "Discontinue Date"), "Status (DiscDate)");
                        IsValid = 0;
                    }
                }
                // A barcode of 0 is taken as no barcode, so the server uniqueness lookup is
                // skipped for it.
                if (dsProduct.Product[0].Barcode != 0 && SwilConvert.ToString(dsProduct.Product[0].Barcode) != string.Empty)
                {
                    if (IsBarcodeExist())
                        {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UniqBarcode"), "Barcode");
                        IsValid = 0;
                    }
                }
                // Detail tables are checked only once every header check has passed. Their errors
                // go into dsMessages but leave IsValid alone. ValidateLotLocationTable can mark
                // stock rows ModeForm 2 before ValidateUniqueIDTable, which skips such rows, so
                // this order matters.
                if (IsValid == 1)
                {
                    ValidateLocationAttributeTable();
                    ValidateLotTable();
                    ValidateLotLocationTable();
                    ValidateUniqueIDTable();
                    ValidateChkDuplicateUniqueID();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blProuctdMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Exception");
            }
            return dsMessages;
        }

        /// <summary>
        /// Asks uspIsBarcodeExist about the loaded product's barcode and PKID. The first cell of
        /// the first result row is read as a count, and any value above zero means the barcode is
        /// taken. A result with no rows throws at the index.
        /// </summary>
        public bool IsBarcodeExist()
        {
            string[] strParam = new string[] { "Barcode", "ProdId" };
            object[] objValue = new object[] { dsProduct.Product[0].Barcode, dsProduct.Product[0].PKID };

            DataSet dsProductExist = SystemClass.GlobalConnection.GetDataSet("uspIsBarcodeExist", strParam, objValue);

            if (Convert.ToInt64(dsProductExist.Tables[0].Rows[0][0]) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rows are set to ModeForm 2 rather than reported as errors: location rows without a
        /// positive FKLocationID and attribute rows without a positive PKID.
        /// </summary>
        private void ValidateLocationAttributeTable()
        {
            foreach (drProdLoc_Lnk drProdLocLnk in dsProduct.ProductLoc.Rows)
            { 
                if(SwilConvert.ToInt64(drProdLocLnk.FKLocationID)<=0)
                    drProdLocLnk.ModeForm = 2;
            }

            foreach (drProdAttribute drProdAttribute in dsProduct.ProductAttribute.Rows)
            {
                if (SwilConvert.ToInt64(drProdAttribute.PKID) <= 0)
                    drProdAttribute.ModeForm = 2;
            }
        }

        /// <summary>
        /// Checks each lot whose ModeForm is not 2 and stops at the first failing lot, so at most
        /// one lot message is added per call.
        /// </summary>
        private void ValidateLotTable()
        {
            // The row number shown in messages counts only checked lots and starts at 1. With lots
            // in ModeForm 0, 2 and 0, the third lot is reported as row 2.
            int nRowID = 0;
            foreach (drLot drLot in dsProduct.ProductLot.Rows)
            {
                if (drLot.ModeForm !=2)
                {
                    nRowID++;
                    // Empty unit descriptions are filled from the unit character before the checks
                    // below. The later empty-description errors therefore fire only when that
                    // character converts to an empty string.
                    if (drLot.MRPSaleRateUnitDesc == "")
                        drLot.MRPSaleRateUnitDesc = SwilConvert.ToString(drLot.MRPSaleRateUnit);
                    if (drLot.PurRateUnitDesc == "")
                        drLot.PurRateUnitDesc = SwilConvert.ToString(drLot.PurchaseRateUnit);
                    // A zero or missing opening quantity is an error only for lots in ModeForm 0;
                    // in other modes it passes. This message names the lot by PKLotID, not by row
                    // number.
                    if (SwilConvert.ToString(drLot.LotOpQty) == "" || drLot.LotOpQty == 0)
                    {
                        if (drLot.ModeForm == 0)
                        {
                            
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("QtyNtVal", SwilConvert.ToString(drLot.PKLotID)), "LotQty");
                            break;
                        }
                    }
                    if (dsProduct.Product[0].IsBatchApplied && drLot.Batch == string.Empty)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValBatchNo", SwilConvert.ToString(nRowID)), "LotDetail");
                        break;
                    }
                    if (dsProduct.Product[0].IsColorApplied && drLot.Color == string.Empty)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValColor", SwilConvert.ToString(nRowID)), "LotDetail");
                        break;
                    }
                    // Manufacturing date after expiry is checked only when both features are on
                    // for the product and both dates are present. Equal dates pass.
                    if (dsProduct.Product[0].IsMfgDateApplied == true && dsProduct.Product[0].IsExpiryApplied == true && SwilConvert.ToString(drLot.MfgDate) != "" && SwilConvert.ToString(drLot.ExpiryDate) != "")
                    {
                        if (SwilConvert.ToDateTime(drLot.MfgDate) > SwilConvert.ToDateTime(drLot.ExpiryDate))
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValMfgDt", SwilConvert.ToString(nRowID)), "LotDetail");
                            break;
                        }
                    }
                    if (drLot.MRPSaleRateUnitDesc == "")
                    {                                                           
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValSaeRate", SwilConvert.ToString(nRowID)), "LotDetail");
                        break;
                    }
                    if (drLot.PurRateUnitDesc == "")
                    {                        
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValPurRate", SwilConvert.ToString(nRowID)), "LotDetail");
                        break;
                    }
                    // Lot barcodes are checked through blGeneral against the product's PKID
                    // whenever the product barcode converts to a non-empty string.
                    if (SwilConvert.ToString(dsProduct.Product[0].Barcode) != "" && objGeneral.blIsValidBarcode(dsProduct.Product[0].PKID, drLot.Barcode) != true)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ValBarcode", SwilConvert.ToString(nRowID)), "LotDetail");
                        break;
                    }                    
                }
            }
        }

        /// <summary>
        /// Checks each stock row not in ModeForm 2 for location, quantity and unique-ID count. The
        /// outer loop stops at the first error found by these checks.
        /// </summary>
        private void ValidateLotLocationTable()
        {
              int nRowId = 0;            
              foreach (drProductStock drProductStock in dsProduct.ProductStock.Rows)
              {
                if (drProductStock.ModeForm != 2)
                {
                    nRowId++;
                    // A positive opening quantity needs a location. A row with neither a location
                    // nor a quantity is instead set to ModeForm 2, so that ValidateUniqueIDTable
                    // skips it.
                    if (drProductStock.FKLocationID <= 0 && drProductStock.LocOpQty > 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("LocNtSel"), "Product Stock Location Detail");
                        break;
                    }
                    if (drProductStock.FKLocationID <= 0 && drProductStock.LocOpQty <= 0)
                    {
                         drProductStock.ModeForm = 2;
                    }               
                    try
                    {
                        // The number of active unique-ID rows for this location and lot (SrNo) may
                        // not exceed the opening quantity. With LocOpQty 3, four matching rows
                        // give UniqidMore, and three or fewer pass. A negative quantity gives
                        // NegOpQty instead.
                        if (drProductStock.LocOpQty >= 0)
                        {
                            if (LocCount(drProductStock.FKLocationID, drProductStock.SrNo) <= drProductStock.LocOpQty)
                            {}
                            else
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UniqidMore"), "UniqueID Detail");  
                                break;
                            }
                         }
                        else
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NegOpQty"), "Product Stock Location Detail");
                            break;
                        }
                    }
                    catch
                    {
                        // Any exception while counting is reported as the same unique-ID error
                        // rather than logged.
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UniqidMore"), "UniqueID Detail");
                        break;
                    }
                    // The current quantity at a location may not be negative.
                    if (drProductStock.LocCurQty < 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NegQtyAllow"), "Product Stock Location Detail");                            break;
                    }                
                    // Compares this row with every other stock row, using row positions to skip
                    // itself. A matching location and lot in another active row adds DupLoc. The
                    // break only leaves this inner loop, so checking continues with the next stock
                    // row.
                    foreach (drProductStock drProdStockTmp in dsProduct.ProductStock.Rows)
                    {
                        if (drProductStock.Table.Rows.IndexOf(drProductStock) != drProdStockTmp.Table.Rows.IndexOf(drProdStockTmp))
                        {
                            if (drProdStockTmp.FKLocationID == drProductStock.FKLocationID && drProdStockTmp.FKLotID == drProductStock.SrNo && drProdStockTmp.ModeForm != 2)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("DupLoc"), "Product Stock Location Detail");
                                break;
                            }
                        }
                    }
                }
              }
        }

        /// <summary>
        /// Counts ProductUnique rows that are not in ModeForm 2, have a positive location, and
        /// match both the given location and lot. Callers pass the stock row's SrNo as the lot. An
        /// empty table gives 0.
        /// </summary>
        private int LocCount(long LocID, long nLotID)
        {
            int Count = 0;
            foreach (VelveMex.DataSets.drProdUnique drProdUn in dsProduct.ProductUnique.Rows)
            {
                if (drProdUn.ModeForm != 2)
                {
                    if (drProdUn.FKLocationID > 0)
                    {
                        if (drProdUn.FKLocationID == LocID && drProdUn.FKLotID == nLotID)
                        {
                            Count++;
                        }
                    }
                }
            }
            return Count;
        }

        private void ValidateUniqueIDTable()
        {
            // Nothing is checked or generated when unique IDs are off for the product.
            if (dsProduct.Product[0].IsUniqueIDApplied)
            {
                if (dsProduct.Product[0].NoOfPrompt != 0) //To generate unique id while saving the record
                {
                    // Only rows with an empty UniqueID are filled. A NoOfPrompt other than 1, 2 or
                    // 3 leaves them empty, and the empty-ID check below then reports them.
                    foreach (drProdUnique drProdUnique in dsProduct.ProductUnique.Rows)
                    {
                        if (drProdUnique.UniqueID == string.Empty)
                        {
                            if (dsProduct.Product[0].NoOfPrompt == 3)
                            {
                                // Each part is the prompt name, a colon and the value padded with
                                // spaces to its width, with parts joined by ';'. Prompt1 "SN" with
                                // width 5 and value "12" gives "SN:12   ". Values longer than
                                // their width are kept whole, since PadRight never truncates.
                                drProdUnique.UniqueID = SwilConvert.ToString(dsProduct.Product[0].Prompt1 + ":" + drProdUnique.PromptVal1.PadRight(dsProduct.Product[0].WidthPrompt1, ' ') + ";"
                                        + dsProduct.Product[0].Prompt2 + ":" + drProdUnique.PromptVal2.PadRight(dsProduct.Product[0].WidthPrompt2, ' ') + ";" + dsProduct.Product[0].Prompt3 + ":"
                                        + drProdUnique.PromptVal3.PadRight(dsProduct.Product[0].WidthPrompt3, ' '));
                            }
                            else if (dsProduct.Product[0].NoOfPrompt == 2)
                            {
                                drProdUnique.UniqueID = SwilConvert.ToString(dsProduct.Product[0].Prompt1 + ":" + drProdUnique.PromptVal1.PadRight(dsProduct.Product[0].WidthPrompt1, ' ')
                                        + ";" + dsProduct.Product[0].Prompt2 + ":" + drProdUnique.PromptVal2.PadRight(dsProduct.Product[0].WidthPrompt2, ' '));
                            }
                            else if (dsProduct.Product[0].NoOfPrompt == 1)
                            {
                                drProdUnique.UniqueID = SwilConvert.ToString(dsProduct.Product[0].Prompt1 + ":" + drProdUnique.PromptVal1.PadRight(dsProduct.Product[0].WidthPrompt1, ' '));
                            }
                        }
                    }
                }
                try
                {
                    // Every active stock row must own exactly LocOpQty active unique-ID rows with
                    // the same location and SrNo. LocOpQty 2 fails with one such row and also with
                    // three. Only the first mismatch is reported.
                    foreach (drProductStock drPS in dsProduct.ProductStock.Rows)
                    {
                        if (drPS.ModeForm != 2)
                        {
                            drProdUnique[] drProdUniq = dsProduct.ProductUnique.GetSelectedRows("FKLocationID = " + drPS.FKLocationID + " And SrNo = " + drPS.SrNo + " And ModeForm <> 2");
                            if (drPS.LocOpQty != drProdUniq.Length)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FillAlUniqID"), "Lot's-UniqueID's");
                                break;
                            }
                        }
                    }

                    drProdUnique[] drProdUniqQty;
                    foreach (drProdUnique drPUQ in dsProduct.ProductUnique.Rows)
                    {
                        // This loop does not skip ModeForm 2 rows, so an empty UniqueID on any row
                        // adds NtValUniqid and ends the loop.
                        if (drPUQ.UniqueID == "")
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NtValUniqid"), "UniqueID(s)");
                            break;
                        }
                        if (drPUQ.FKLocationID <= 0 && drPUQ.ModeForm != 2) //Check Unprocessed Unique ID for duplicate
                        {
                            // Single quotes in the ID are doubled so the filter expression stays
                            // valid. The search covers active rows whose location is neither null
                            // nor zero, and more than one match adds DupUniqID and ends the loop.
                            drProdUniqQty = dsProduct.ProductUnique.GetSelectedRows("ModeForm <> 2 And Isnull(FKLocationID,0) <> 0 And UniqueID = '" + drPUQ.UniqueID.Replace("'","''") + "'");
                            if (drProdUniqQty.Length > 1)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("DupUniqID"), "UniqueID(s)");
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are only logged and add no message, so a failure in these checks
                    // does not show up in dsMessages.
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blProductMaster_IsUniqueIDGrid()");
                }
            }
        }

        /// <summary>
        /// Asks the server, for each active unique-ID row, whether its ID is already used. All
        /// clashing IDs are joined into one message instead of stopping at the first.
        /// </summary>
        public void ValidateChkDuplicateUniqueID()
        {
            string strUnique="";
            try
            {
                drProdUnique[] drPDS = dsProduct.ProductUnique.GetSelectedRows("ModeForm <> 2");
                foreach (drProdUnique drPC in drPDS)
                {
                    // Each row costs one stored-procedure call. A lookup that fails returns 0 and
                    // so counts as no clash.
                    if(ProdUniqueCheckDuplicate(drPC.PKProdUniqueID, drPC.UniqueID) >= 1)
                        strUnique = strUnique + ", " + drPC.UniqueID;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blProductMaster_ChkDuplicateUniqueID()");
            }
            // Every ID is appended after ", ", so the first two characters are dropped. Clashes
            // "A" and "B" build ", A, B", which becomes "A, B".
            if (strUnique != "")
            {
                strUnique = strUnique.Substring(2);
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("DupUniqIDs"), strUnique);
            }
        }

        /// <summary>
        /// Counts the rows uspProdUniqueCheckDuplicate returns for this unique ID, its row key and
        /// the loaded product's PKID. The count stays 0 when the call fails, after the error is
        /// logged.
        /// </summary>
        public long ProdUniqueCheckDuplicate(long PKUniqueID, string UniqueID)
        {
            long UniqueCount = 0;
            try
            {
                DataSet dsUniq = new DataSet();
                string[] strParam = new string[] { "PKUniqueID", "ProdID", "UniqueID" };
                object[] objValue = new object[] { PKUniqueID, dsProduct.Product[0].PKID, UniqueID };

                dsUniq = SystemClass.GlobalConnection.GetDataSet("uspProdUniqueCheckDuplicate", strParam, objValue);
                UniqueCount = SwilConvert.ToInt64(dsUniq.Tables[0].Rows.Count);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blProduct_blProdUniqueCheckDuplicate");
            }
            return UniqueCount;
        }

        /// <summary>
        /// Sends the whole dataset as XML with the import flag and user ID for a server-side check,
        /// and returns the procedure's result set. There is no exception handling, so failures
        /// reach the caller.
        /// </summary>
        public DataSet  blValidateProductImport(DataSet dsProd,bool ImportLot)
        {
            string[] strParam = new string[] { "AddData", "ImportLot", "FKUserID" };
            object[] objValue = new object[] { dsProd.GetXml(), ImportLot,gblstrUserID };

            return SystemClass.GlobalConnection.GetDataSet("uspValidatImportProd", strParam, objValue);
        }

        /// <summary>
        /// Takes the same parameters as blValidateProductImport but calls the import procedure and
        /// discards its result.
        /// </summary>
        public void blProductImport(DataSet dsProd,bool ImportLot)
        {
            string[] strParam = new string[] { "AddData", "ImportLot", "FKUserID" };
            object[] objValue = new object[] { dsProd.GetXml(), ImportLot,gblstrUserID };

            SystemClass.GlobalConnection.GetDataSet("uspImportProduct", strParam, objValue);
           

        }
       
        /// <summary>
        /// Stand-alone form of IsBarcodeExist that takes any barcode and product key instead of
        /// reading dsProduct.
        /// </summary>
        public bool blIsBarcodeExist(long Barcode, long ProdId)
        {
            string[] strParam = new string[] { "Barcode", "ProdId" };
            object[] objValue = new object[] { Barcode, ProdId };

            DataSet dsProductExist = SystemClass.GlobalConnection.GetDataSet("uspIsBarcodeExist", strParam, objValue);

            if (Convert.ToInt64(dsProductExist.Tables[0].Rows[0][0]) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Stand-alone form of ProdUniqueCheckDuplicate that takes the product key as an argument.
        /// </summary>
        public long blProdUniqueCheckDuplicate(long PKUniqueID, long ProdId, string UniqueID)
        {
            long UniqueCount = 0;
            try
            {
                DataSet dsUniq = new DataSet();
                string[] strParam = new string[] { "PKUniqueID", "ProdID", "UniqueID" };
                object[] objValue = new object[] { PKUniqueID, ProdId , UniqueID };

                dsUniq = SystemClass.GlobalConnection.GetDataSet("uspProdUniqueCheckDuplicate",strParam,objValue);
                UniqueCount = SwilConvert.ToInt64(dsUniq.Tables[0].Rows.Count);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blProduct_blProdUniqueCheckDuplicate");
            }
            return UniqueCount;
        }

        /// <summary>
        /// Each lot is offered to uspLotDelete in turn, and the first non-empty answer is returned
        /// at once. The base reference check runs only when every lot gives an empty answer, or
        /// when there are no lots.
        /// </summary>
        public override string blCheckReferences()
        {
            string strResult = "";
            foreach (drLot drLot in dsProduct.ProductLot.Rows)
            {
                strResult = blIsProdLotDeletable(drLot.PKLotID);
                if (strResult != "")
                    break;
            }
            if (strResult == "")
                strResult = base.blCheckReferences();
            return strResult;
        }

        /// <summary>
        /// Runs uspLotDelete for the loaded product and this lot with the form code "PM", and
        /// returns the output parameter "outParam". blCheckReferences reads an empty string as
        /// permission to continue.
        /// </summary>
        public string blIsProdLotDeletable(long lotId)
        {
            string RetValue;

            string[] param = new string[] { "ProdId", "LotId","trnForm" };
            object[] Value = new object[] { dsProduct.Product[0].PKID,lotId,"PM" };                                        
            RetValue = SystemClass.GlobalConnection.ExecuteSPReturnString("uspLotDelete",param,Value, "outParam");        

            return RetValue;
        }

        /// <summary>
        /// Creates five empty named tables, then hands the prepared dataset to a single
        /// uspGetAllBrand call with Column set to "Brand".
        /// </summary>
        public BrironexDataSet blGetAllProdProperties()
        {
            BrironexDataSet dsProductProperties = new BrironexDataSet();
            BrironexDataTable dtBrand = new BrironexDataTable();
            BrironexDataTable dtUnit = new BrironexDataTable();
            BrironexDataTable dtProduct = new BrironexDataTable();
            BrironexDataTable dtStrength = new BrironexDataTable();
            BrironexDataTable dtShelfId = new BrironexDataTable();
        
            dtBrand.TableName = "Brand";
            dtUnit.TableName = "Unit";
            dtProduct.TableName = "Product";
            dtStrength.TableName = "Strength";
            dtShelfId.TableName = "ShelfID";
           
            dsProductProperties.Tables.Add(dtBrand);
            dsProductProperties.Tables.Add(dtUnit);
            dsProductProperties.Tables.Add(dtProduct);
            dsProductProperties.Tables.Add(dtStrength);
            dsProductProperties.Tables.Add(dtShelfId);

            string[] strParam = { "Column" };
            object[] objValue = { "Brand" };
                        
            SystemClass.GlobalConnection.GetDataSet(dsProductProperties, "uspGetAllBrand", strParam, objValue, true);

            return dsProductProperties;
        }

        /// <summary>
        /// Returns the result of uspGetLastProdOfMkt for one marketing group. Unlike most calls
        /// here, the parameter name is written with its '@' prefix.
        /// </summary>
        public DataSet blGetLastProdOfMkt(long FKMktGroupID)
        {
            DataSet dsProd = new DataSet();

            string[] strParam = { "@FKMktGroupID" };
            object[] objValue = { FKMktGroupID};

            dsProd = SystemClass.GlobalConnection.GetDataSet("uspGetLastProdOfMkt", strParam, objValue);

            return dsProd;
        }
       
        /// <summary>
        /// The next barcode is the stored value plus one, so a stored 1000 gives 1001. If the call
        /// fails, the configured initial barcode plus one is used instead, and that conversion
        /// throws if the setting is not a number.
        /// </summary>
        public long blGetProdBarcode()
        {
            try
            {
                long nRetValue = 0;
                nRetValue = SystemClass.GlobalConnection.ExecuteSPReturnId("uspProdBarCode_Handler", nRetValue);
                return (nRetValue + 1);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blProduct_blGetProdBarcode");
                return Convert.ToInt64(gblstrInitialProdBarcode) + 1;
            }
        }

        /// <summary>
        /// Passes the grouping field and both filters straight to the procedure, together with the
        /// user's location filter and the NilStockLots flag.
        /// </summary>
        public DataTable blGetAllProdLotDtl(string GrpByField, string strFilterProduct, string strFilterLocation, bool NilStockLots)
        {
            string[] param;
            object[] Value;            
                param = new string[] { "GrpByField", "strLocationFilter", "strProductFilter", "StrFilterProductLocation", "NilStockLots" };
                Value = new object[] { GrpByField, strFilterLocation, strFilterProduct, gblstrUserLocationID, NilStockLots };
            return SystemClass.GlobalConnection.GetDataTable("uspGetAllProdLotDtl", param, Value);
        }

        /// <summary>
        /// Builds the parameter list from the '+'-separated product-code setting, with one slot per
        /// part. It returns the highest previous alias as a number.
        /// </summary>
        public long blGetProductPrevAlias(string ProdName, string ProdBrand, long CategoryID, long MarketingID, long ManufacturingID)
        {
            string[] parameter, value;
            object[] objValues;
            int i = 0;

            parameter = gblstrProductCodeString.Split('+');
            value = new string[parameter.Length];
            objValues = new object[parameter.Length];

            // Parts are matched by substring in this order, so a part containing both "Marketing"
            // and "Product" maps to MarketingID. "Category + Product" gives CategoryID then
            // ProdName. A part that matches nothing leaves a null name and value in its slot,
            // because i still advances.
            foreach (string s in parameter)
            {
                if (s.Trim().Contains("Marketing"))
                {
                    value[i] = "MarketingID";
                    objValues[i] = MarketingID;
                }
                else if (s.Trim().Contains("Category"))
                {
                    value[i] = "CategoryID";
                    objValues[i] = CategoryID;
                }
                else if (s.Trim().Contains("Product"))
                {
                    value[i] = "ProdName";
                    objValues[i] = ProdName;
                }
                else if (s.Trim().Contains("Manufacturing"))
                {
                    value[i] = "ManufacturingID";
                    objValues[i] = ManufacturingID;
                }
                else if (s.Trim().Contains("Brand"))
                {
                    value[i] = "ProdBrand";
                    objValues[i] = ProdBrand;
                }
                i++;
            }

            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetPrevHighestAlias", value, objValues));
        }

        /// <summary>
        /// Wraps the single table from uspProdLotGetDtl in a new dataset; the product key is sent
        /// as "MainID".
        /// </summary>
        public DataSet blGetProdLotDtl(long prodId, long LocationId, bool IsChangeLot)
        {
            DataSet ds = new DataSet();
            String[] strParam = new string[] { "MainID", "LocationId", "IsChangeLot" };
            object[] objValue = new object[] { prodId, LocationId, IsChangeLot };
            ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspProdLotGetDtl", strParam, objValue));
            return ds;
        }

        /// <summary>
        /// The alias-in-list setting is passed as "WithAlias" and decides whether aliases come
        /// back.
        /// </summary>
        public DataSet blGetVirtaulProductList()
        {
            String[] parameters = new string[] { "WithAlias" };
            Object[] values = new Object[] { SystemClass.General.gblboolIsAliasInProdList };
            return SystemClass.GlobalConnection.GetDataSet("uspGetVirtualProductList", parameters, values);
        }
        /// <summary>
        /// Returns the procedure's result, or false after logging if the call throws.
        /// </summary>
        public bool blSetNameToPrint(string strFilterProduct, string NameToPrint)
        {
            string[] strParam;
            object[] objValue;
            bool retFlag;
            try
            {
                strParam = new string[] { "@ProductFilter", "@NameToPrint" };
                objValue = new object[] { strFilterProduct, NameToPrint };

                retFlag = SystemClass.GlobalConnection.ExecuteSPReturn("uspProductSetNameToPrint", strParam, objValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToComp", ex, true, ex.Message, "blProduct_blSetNameToPrint");
                retFlag = false;
            }
            return retFlag;
        }

        /// <summary>
        /// Same pattern as blSetNameToPrint, calling uspProductSetBarcode with the product key and
        /// barcode.
        /// </summary>
        public bool blSetProdBarcode(long ProdId, long Barcode) 
        {
            string[] strParam;
            object[] objValue;
            bool retFlag;
            try
            {
                DataSet dsBarCode = new DataSet();

                strParam = new string[] { "ProdId","Barcode" };
                objValue = new object[] { ProdId,Barcode };

                retFlag = SystemClass.GlobalConnection.ExecuteSPReturn("uspProductSetBarcode", strParam, objValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToComp", ex, true, ex.Message, "blProduct_blSetProdBarcode");
                retFlag = false;
            }
            return retFlag;
        }

        /// <summary>
        /// Same as blSetProdBarcode but calls uspProductSetBarcodeAtProd.
        /// </summary>
        public bool blSetProdBarcodeAtProd(long ProdId, long Barcode)
        {
            string[] strParam;
            object[] objValue;
            bool retFlag;
            try
            {
                DataSet dsBarCode = new DataSet();

                strParam = new string[] { "ProdId", "Barcode" };
                objValue = new object[] { ProdId, Barcode };

                retFlag = SystemClass.GlobalConnection.ExecuteSPReturn("uspProductSetBarcodeAtProd", strParam, objValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToComp", ex, true, ex.Message, "blProduct_blSetProdBarcodeAtProd");
                retFlag = false;
            }
            return retFlag;
        }

        /// <summary>
        /// There is no exception handling here, so failures propagate to the caller.
        /// </summary>
        public bool blUpdateProdName(long typeFlag)
        {
            string[] strParam = new string[] { "typeFlag" };
            object[] objValue = new object[] { typeFlag };

            return SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateProdName", strParam, objValue);
        }
        public DataSet blGetAllUniqueID(long MainID, string StrLot)
        {
            DataSet ds = new DataSet();

            string[] strParam = new string[] { "FKProdID", "StrLot" };
            object[] objValue = new object[] { MainID, StrLot };

            ds = SystemClass.GlobalConnection.GetDataSet("uspGetAllUniqueID", strParam, objValue);
            return ds;
        }

        /// <summary>
        /// Fills an invoice-style row drInv from the product named by its FKProdID. It returns
        /// false when that ID is not positive, when no product row is loaded, or on any exception,
        /// and true once all fields are copied. TranType 'P' picks the purchase rate, unit and tax;
        /// any other value picks the sale side. IsQtyByWeighingMachine is set only when the scale
        /// path runs.
        /// </summary>
        public bool blSetProductDetails(DataRow drInv, char TranType, long FKTaxID, string Code, decimal prevTradeDisc, decimal TradeDiscVal, bool IsSetBarcode, char pSchemeDiscType, ref bool IsQtyByWeighingMachine)
        {
            BL.Inventory.blProdCategory objProductCategory = new BL.Inventory.blProdCategory();
            bool retFlag = false;
            try
            {

                long FKProdID = SwilConvert.ToInt64(drInv["FKProdID"]);
                if (FKProdID <= 0)
                    return false;
                long FKLocationID = SwilConvert.ToInt64(drInv["FKLocationID"]);
                // Product values below are read from row 0 of dsProduct's first table after this
                // load. If that table is empty, nothing is copied and false is returned.
                blGetUniqueData(FKProdID);
                if (dsProduct != null)
                {
                    if (dsProduct.Tables.Count > 0)
                    {
                        if (dsProduct.Tables[0].Rows.Count > 0)
                        {
                            DataRow drInvDetail = dsProduct.Tables[0].Rows[0];
                            drInv["NameToDisplay"] = drInvDetail["NameToDisplay"];
                            drInv["NameToPrint"] = drInvDetail["NameToPrint"];
                            // Optional columns are written only when the target table has them, so
                            // one method serves tables with different layouts. Columns written
                            // without a check, such as FKProdCatgID, Rate and Qty, must exist, or
                            // the exception ends the copy with false.
                            if (drInv.Table.Columns.Contains("ProdAlias") == true)
                                drInv["ProdAlias"] = drInvDetail["Alias"];
                            if (drInv.Table.Columns.Contains("Alias"))
                                drInv["Alias"] = drInvDetail["Alias"];
                            if (drInv.Table.Columns.Contains("Category"))
                                drInv["Category"] = drInvDetail["Category"];

                            if (drInv.Table.Columns.Contains("GroupName"))
                                drInv["GroupName"] = drInvDetail["GroupName"];
                            if (drInv.Table.Columns.Contains("MfgGroupName"))
                                drInv["MfgGroupName"] = drInvDetail["MfgGroupName"];
                            if (drInv.Table.Columns.Contains("GroupAlias"))
                                drInv["GroupAlias"] = drInvDetail["GroupAlias"];
                            if (drInv.Table.Columns.Contains("MfgGroupAlias"))
                                drInv["MfgGroupAlias"] = drInvDetail["MfgGroupAlias"];

                            if (drInv.Table.Columns.Contains("MinStock"))
                                drInv["MinStock"] = drInvDetail["MinStock"];
                            if (drInv.Table.Columns.Contains("MaxStock"))
                                drInv["MaxStock"] = drInvDetail["MaxStock"];
                            if (drInv.Table.Columns.Contains("CaseLot"))
                                drInv["CaseLot"] = SwilConvert.ToInt64(drInvDetail["CaseLot"]);

                            if (drInv.Table.Columns.Contains("CategoryGroup"))
                                drInv["CategoryGroup"] = drInvDetail["CategoryGroup"];

                            if (drInv.Table.Columns.Contains("Brand"))
                                drInv["Brand"] = drInvDetail["Brand"];
                            if (drInv.Table.Columns.Contains("Product"))
                                drInv["Product"] = drInvDetail["Product"];
                            if (drInv.Table.Columns.Contains("Barcode"))
                                drInv["Barcode"] = drInvDetail["Barcode"];

                            drInv["FKProdCatgID"] = SwilConvert.ToInt64(drInvDetail["FKProdCatgID"]);
                            drInv["FKMktGroupID"] = SwilConvert.ToInt64(drInvDetail["FKMktGroupID"]);

                            if (drInv.Table.Columns.Contains("FKMfgGroupID"))
                                drInv["FKMfgGroupID"] = SwilConvert.ToInt64(drInvDetail["FKMfgGroupID"]);
                            drInv["Barcode"] = drInvDetail["Barcode"];

                            // Lot-level fields are cleared so the row carries product-level data
                            // only; lot, unique ID, batch and dates are reset to 0, empty or
                            // DBNull.
                            if (drInv.Table.Columns.Contains("FKLotID"))
                                drInv["FKLotID"] = 0;
                            if (drInv.Table.Columns.Contains("UniqueID"))
                                drInv["UniqueID"] = "";
                            if (drInv.Table.Columns.Contains("PKProdUniqueID"))
                                drInv["PKProdUniqueID"] = 0;
                            drInv["MRP"] = drInvDetail["MRP"];
                            if (drInv.Table.Columns.Contains("MRPToPrint"))
                                drInv["MRPToPrint"] = drInvDetail["MRP"];
                            if (drInv.Table.Columns.Contains("MRPUnit"))
                                drInv["MRPUnit"] = SwilConvert.ToChar(drInvDetail["MRPSaleRateUnit"]);
                            if (drInv.Table.Columns.Contains("MRPSaleRateUnit"))
                                drInv["MRPSaleRateUnit"] = drInvDetail["MRPSaleRateUnit"];

                            // Purchases take PurchaseRate and PurchaseRateUnit; every other
                            // TranType takes SaleRate and the MRP/sale-rate unit.
                            drInv["Rate"] = TranType == 'P' ? drInvDetail["PurchaseRate"] : drInvDetail["SaleRate"];
                            drInv["RateUnit"] = TranType == 'P' ? SwilConvert.ToChar(drInvDetail["PurchaseRateUnit"]) : SwilConvert.ToChar(drInvDetail["MRPSaleRateUnit"]);
                            if (drInv.Table.Columns.Contains("SaleRate"))
                                drInv["SaleRate"] = drInvDetail["SaleRate"];
                            if (drInv.Table.Columns.Contains("PurchaseRate"))
                                drInv["PurchaseRate"] = drInvDetail["PurchaseRate"];
                            if (drInv.Table.Columns.Contains("PurchaseRateUnit"))
                                drInv["PurchaseRateUnit"] = drInvDetail["PurchaseRateUnit"];
                            if (drInv.Table.Columns.Contains("NetPurchaseRate"))
                                drInv["NetPurchaseRate"] = drInvDetail["PurchaseRate"];
                            if (drInv.Table.Columns.Contains("SuggestedRate"))
                                drInv["SuggestedRate"] = drInvDetail["SuggestedRate"];
                            if (drInv.Table.Columns.Contains("TradeRate"))
                                drInv["TradeRate"] = drInvDetail["TradeRate"];
                            if (drInv.Table.Columns.Contains("DistributionRate"))
                                drInv["DistributionRate"] = drInvDetail["DistributionRate"];
                            if (drInv.Table.Columns.Contains("CostRate"))
                                drInv["CostRate"] = drInvDetail["CostRate"];


                            if (drInv.Table.Columns.Contains("ProdMRP"))
                                drInv["ProdMRP"] = drInvDetail["MRP"];
                            if (drInv.Table.Columns.Contains("ProdSaleRate"))
                                drInv["ProdSaleRate"] = drInvDetail["SaleRate"];
                            if (drInv.Table.Columns.Contains("ProdPurchaseRate"))
                                drInv["ProdPurchaseRate"] = drInvDetail["PurchaseRate"];
                            if (drInv.Table.Columns.Contains("ProdSuggestedRate"))
                                drInv["ProdSuggestedRate"] = drInvDetail["SuggestedRate"];
                            if (drInv.Table.Columns.Contains("ProdTradeRate"))
                                drInv["ProdTradeRate"] = drInvDetail["TradeRate"];
                            if (drInv.Table.Columns.Contains("ProdDistributionRate"))
                                drInv["ProdDistributionRate"] = drInvDetail["DistributionRate"];
                            if (drInv.Table.Columns.Contains("ProdCostRate"))
                                drInv["ProdCostRate"] = drInvDetail["CostRate"];

                            if (drInv.Table.Columns.Contains("ProdMRPSaleRateUnit"))
                                drInv["ProdMRPSaleRateUnit"] = drInvDetail["MRPSaleRateUnit"];

                            if (drInv.Table.Columns.Contains("ProdStrength"))
                                drInv["ProdStrength"] = drInvDetail["Strength"];
                            if (drInv.Table.Columns.Contains("TaxCalcMethodDesc"))
                                drInv["TaxCalcMethodDesc"] = "Claim Tax & Adjust";
                            if (drInv.Table.Columns.Contains("TaxCalcMethod"))
                                drInv["TaxCalcMethod"] = 'T';
                            drInv["AddLT"] = SwilConvert.ToBoolean(drInvDetail["AddLT"]);
                            if (drInv.Table.Columns.Contains("Deduction"))
                                drInv["Deduction"] = 0;
                            drInv["Batch"] = "";
                            if (drInv.Table.Columns.Contains("BatchToPrint"))
                                drInv["BatchToPrint"] = "";
                            if (drInv.Table.Columns.Contains("ExpiryDate"))
                                drInv["ExpiryDate"] = DBNull.Value;
                            if (drInv.Table.Columns.Contains("MfgDate"))
                                drInv["MfgDate"] = DBNull.Value;
                            if (drInv.Table.Columns.Contains("ProdCatgColor"))
                                drInv["ProdCatgColor"] = drInvDetail["ProdCatgColor"];
                            if (drInv.Table.Columns.Contains("ShelfID"))
                                drInv["ShelfID"] = drInvDetail["ShelfID"];

                            // Color is cleared only when rates are not colour-based; otherwise the
                            // row keeps its existing color.
                            if (!SystemClass.General.gblboolRateOnColourBasis)
                            {
                                drInv["Color"] = "";
                                if (drInv.Table.Columns.Contains("ColorToPrint"))
                                    drInv["ColorToPrint"] = "";
                            }

                            // Quantities start at zero in unit '1', described by Unit1, while
                            // CurrQty shows the product's stock.
                            drInv["CurrQty"] = drInvDetail["Stock"];
                            drInv["Qty"] = 0;
                            drInv["QtyUnitDesc"] = drInvDetail["Unit1"];
                            drInv["QtyUnit"] = '1';
                            drInv["FreeQty"] = "0";
                            if (drInv.Table.Columns.Contains("FreeQtyUnitDesc"))
                                drInv["FreeQtyUnitDesc"] = drInvDetail["Unit1"];
                            drInv["FreeQtyUnit"] = '1';
                            drInv["ProdConv1"] = drInvDetail["ProdConv1"];
                            drInv["pQty"] = 0;
                            drInv["pQtyUnit"] = '1';
                            drInv["pFreeQty"] = 0;
                            drInv["pFreeQtyUnit"] = '1';
                            if (drInv.Table.Columns.Contains("PrevQty"))
                                drInv["PrevQty"] = 0;
                            drInv["Unit1"] = drInvDetail["Unit1"];
                            drInv["Unit2"] = drInvDetail["Unit2"];
                            // The last assignment decides the value. TradeDisc becomes
                            // TradeDiscVal when it is above zero, vendor-wise products are on and
                            // TranType is 'P'. Otherwise it becomes prevTradeDisc, whatever the
                            // two order checks above set.
                            if (drInv.Table.Columns.Contains("TradeDisc"))
                            {
                                if (drInv.Table.Columns.Contains("OrderID") && SwilConvert.ToInt64(drInv["OrderID"]) == 0)
                                    drInv["TradeDisc"] = prevTradeDisc;
                                if (drInv.Table.Columns.Contains("FKSalesOrdID") && SwilConvert.ToInt64(drInv["FKSalesOrdID"]) == 0)
                                    drInv["TradeDisc"] = prevTradeDisc;
                                if (TradeDiscVal > 0 && SystemClass.General.gblboolProdVendorWise && TranType == 'P')
                                {
                                    drInv["TradeDisc"] = TradeDiscVal;
                                }
                                else
                                {
                                    drInv["TradeDisc"] = prevTradeDisc;
                                }
                            }

                            // All three branches assign pSchemeDiscType, so the column always
                            // receives the caller's value.
                            if (drInv.Table.Columns.Contains("SchemeDiscType"))
                            {
                                if (drInv.Table.Columns.Contains("OrderID") && SwilConvert.ToInt64(drInv["OrderID"]) == 0)
                                    drInv["SchemeDiscType"] = pSchemeDiscType;
                                else if (drInv.Table.Columns.Contains("FKSalesOrdID") && SwilConvert.ToInt64(drInv["FKSalesOrdID"]) == 0)
                                    drInv["SchemeDiscType"] = pSchemeDiscType;
                                else
                                    drInv["SchemeDiscType"] = pSchemeDiscType;
                            }
                            if (drInv.Table.Columns.Contains("SchemeDisc"))
                                drInv["SchemeDisc"] = 0;
                            if (drInv.Table.Columns.Contains("LotDisc"))
                                drInv["LotDisc"] = 0;
                            if (drInv.Table.Columns.Contains("TaxAmt"))
                                drInv["TaxAmt"] = 0;
                            if (drInv.Table.Columns.Contains("TaxableAmt"))
                                drInv["TaxableAmt"] = 0;
                            drInv["SellLoose"] = SwilConvert.ToBoolean(drInvDetail["SellLoose"]);
                            if (drInv.Table.Columns.Contains("IsUniqueIDApplied"))
                                drInv["IsUniqueIDApplied"] = SwilConvert.ToBoolean(drInvDetail["IsUniqueIDApplied"]);
                            if (drInv.Table.Columns.Contains("IsColorApplied"))
                                drInv["IsColorApplied"] = SwilConvert.ToBoolean(drInvDetail["IsColorApplied"]);
                            if (drInv.Table.Columns.Contains("IsBatchApplied"))
                                drInv["IsBatchApplied"] = SwilConvert.ToBoolean(drInvDetail["IsBatchApplied"]);
                            if (drInv.Table.Columns.Contains("IsVirtual"))
                                drInv["IsVirtual"] = SwilConvert.ToBoolean(drInvDetail["IsVirtual"]);
                            if (drInv.Table.Columns.Contains("IsBarCodeApplied"))
                                drInv["IsBarCodeApplied"] = SwilConvert.ToBoolean(drInvDetail["IsBarCodeApplied"]);
                            if (drInv.Table.Columns.Contains("IsExpiryApplied"))
                                drInv["IsExpiryApplied"] = SwilConvert.ToBoolean(drInvDetail["IsExpiryApplied"]);
                            if (drInv.Table.Columns.Contains("IsMfgDateApplied"))
                                drInv["IsMfgDateApplied"] = SwilConvert.ToBoolean(drInvDetail["IsMfgDateApplied"]);

                            if (drInv.Table.Columns.Contains("ProdProduct"))
                                drInv["ProdProduct"] = SwilConvert.ToString(drInvDetail["Product"]);

                            if (drInv.Table.Columns.Contains("Weight"))
                                drInv["Weight"] = SwilConvert.ToDecimal(drInvDetail["Weight"]);
                            
                            // A positive FKTaxID from the caller is used along with its Code.
                            // Otherwise the tax comes from the product category at this location:
                            // PTaxID and "Purchase Tax" for purchases, STaxID and "Sales Tax" for
                            // anything else. The code goes into "Code" if that column exists, else
                            // into "TaxCode".
                            if (drInv.Table.Columns.Contains("FKTaxID"))
                            {
                                
                                if (FKTaxID > 0)
                                {
                                    drInv["FKTaxID"] = FKTaxID;
                                    if (drInv.Table.Columns.Contains("Code"))
                                        drInv["Code"] = Code;
                                    else
                                        drInv["TaxCode"] = Code;
                                }
                                else
                                {                                   
                                    //To Check for any changes in Product Cat-Tax
                                    DataSet dsProdCatg = objProductCategory.blGetProdCatgTaxType(SwilConvert.ToInt64(drInv["FKProdCatgID"]),FKLocationID);
                                    // If the category lookup finds no row, FKTaxID and the code
                                    // keep whatever the row already held.
                                    if (dsProdCatg.Tables[0].Rows.Count > 0)
                                    { 
                                        drInv["FKTaxID"] = TranType == 'P' ? dsProdCatg.Tables[0].Rows[0]["PTaxID"] : dsProdCatg.Tables[0].Rows[0]["STaxID"];
                                        if (drInv.Table.Columns.Contains("Code"))
                                            drInv["Code"] = TranType == 'P' ? dsProdCatg.Tables[0].Rows[0]["Purchase Tax"] : dsProdCatg.Tables[0].Rows[0]["Sales Tax"];
                                        else
                                            drInv["TaxCode"] = TranType == 'P' ? dsProdCatg.Tables[0].Rows[0]["Purchase Tax"] : dsProdCatg.Tables[0].Rows[0]["Sales Tax"];
                                    }
                                }
                            }
                            // Virtual products get -1 here and all others 0.
                            if (drInv.Table.Columns.Contains("FKLinkedProdID"))
                                drInv["FKlinkedProdID"] = SwilConvert.ToBoolean(drInvDetail["ISVirtual"]) ? -1 : 0;
                            // A trimmed six-character barcode that starts with '1', with weighing
                            // on, takes its quantity from the scale through blReadWeight.
                            // Otherwise, when IsSetBarcode is true, the quantity becomes 1. The
                            // exception is weighing on with a barcode that starts with '1' or is
                            // not a positive number.
                            if (SwilConvert.ToString(drInv["Barcode"]).Trim().Length == 6 && drInv["Barcode"].ToString().Substring(0, 1) == "1" && SystemClass.General.gblboolAddWeightWithBarcode)
                            {
                                IsQtyByWeighingMachine = blReadWeight(drInv, IsQtyByWeighingMachine, SwilConvert.ToString(drInvDetail["Product"]));
                            }
                            else if (IsSetBarcode)
                            {
                                if (!SystemClass.General.gblboolAddWeightWithBarcode || (SystemClass.General.gblboolAddWeightWithBarcode && SwilConvert.ToInt64(drInv["Barcode"]) > 0 && drInv["Barcode"].ToString().Substring(0, 1) != "1"))
                                {
                                    drInv["Qty"] = 1;
                                }
                            }
                            if (SystemClass.General.gblboolMultiColumnQtyEditor == true && drInv.Table.Columns.Contains("IncreaseSaleRateBy"))
                                drInv["IncreaseSaleRateBy"] = SwilConvert.ToDecimal(drInvDetail["IncreaseSaleRateBy"]);

                            // Category data is loaded into the blProdCategory object so that its
                            // sale-rate method, sale tax and margin can be copied when those
                            // columns exist.
                            objProductCategory.blGetUniqueData(SwilConvert.ToInt64(drInv["FKProdCatgID"]));

                           
                            DataSet dsProdCtg = objProductCategory.dsProdCategory;
                            // If the category returns no row, these three columns are left as they
                            // were.
                            if (dsProdCtg.Tables[0].Rows.Count > 0)
                            {
                                if (drInv.Table.Columns.Contains("SaleRateCalcMethod"))
                                    drInv["SaleRateCalcMethod"] = dsProdCtg.Tables[0].Rows[0]["SaleRateCalcMethod"];
                                if (drInv.Table.Columns.Contains("FKSaleTaxID"))
                                    drInv["FKSaleTaxID"] = dsProdCtg.Tables[0].Rows[0]["FKSaleTaxID"];
                                if (drInv.Table.Columns.Contains("ProdCatgMargin"))
                                    drInv["ProdCatgMargin"] = dsProdCtg.Tables[0].Rows[0]["MarginPer"];

                            }
                            // True is reached only after every copy above has run without an
                            // exception.
                            retFlag = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "BlProduct.SetProductDetails()");
                retFlag = false;
            }
            return retFlag;
        }

        /// <summary>
        /// Reads a weight from the serial scale and sets Qty to what is left after subtracting the
        /// weight already on other lines of the same product. It returns true whether or not a
        /// reading was taken.
        /// </summary>
        public bool blReadWeight(DataRow drInv, bool IsQtyByWeighingMachine, string Product)
        {
            decimal decWeight = 0, decSum = 0;
            SerialPort serialPort;
            bool tempBoolean;
            int portTry, errorCount;
            string strData;


            // With no port configured, an error is shown and no reading is taken, so decWeight
            // stays 0 for the calculation below.
            if (SwilConvert.ToString(gblstrSerialPort).Trim() != string.Empty)
            {
                serialPort = GetSerialPort();
                serialPort.PortName = gblstrSerialPort;
                tempBoolean = false;
                errorCount = 0;
                // Makes up to 10 open attempts, each with up to 10 reads, so at most 100 lines are
                // read. A line is accepted only when its length equals gblintDataLength. Read and
                // open errors are swallowed, so the next try simply follows.
                do
                {
                    try
                    {
                        serialPort.Open();
                        portTry = 0;
                        do
                        {
                            try
                            {
                                // Clearing the input buffer before each ReadLine drops data queued
                                // earlier, so the line read comes from current scale output.
                                serialPort.DiscardInBuffer();
                                serialPort.DiscardNull = true;
                                strData = serialPort.ReadLine();
                                if (SwilConvert.ToString(strData).Length == gblintDataLength)
                                {
                                    decWeight = SwilConvert.ToDecimal(strData);
                                    tempBoolean = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                            portTry++;
                        }
                        while (portTry != 10);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // The port is closed after every attempt, whether it succeeded or not, so
                        // the next attempt can open it again.
                        serialPort.Close();
                    }
                    errorCount++;
                    if (errorCount == 10)
                        break;
                }
                while (tempBoolean == false);
            }
            else
            {
                SystemClass.GlobalError.ErrorHandling("Exception", null, true, "Please Select Port From System Default.", "BlProduct.SetProductDetails()", true);
            }
            // Lines are matched by product name, with quotes doubled for the filter and ModeForm 2
            // lines skipped; each adds Weight times Qty. A reading of 5.0 with another line of
            // weight 1 and Qty 2 leaves Qty 3. The current row was given Qty 0 in
            // blSetProductDetails, so it adds nothing if it matches.
            DataRow[] drArr = drInv.Table.Select("ProdProduct = '" + SwilConvert.ToString(Product).Replace("'", "''") + "'");
            foreach (DataRow drInvDetail1 in drArr)
            {
                if (SwilConvert.ToInt64(drInvDetail1["ModeForm"]) != 2)
                {
                    decSum = decSum + SwilConvert.ToDecimal(drInvDetail1["Weight"]) * SwilConvert.ToDecimal(drInvDetail1["Qty"]);
                }
            }
            drInv["Qty"] = decWeight - decSum;
            // Remarks keeps the raw scale reading, while Qty holds the remainder.
            drInv["Remarks"] = decWeight;
            IsQtyByWeighingMachine = true;
            return IsQtyByWeighingMachine;
        }
        public DataSet blGetProductBatch(long ProdId, int InfoSr, long LocationID, long FKLotID, bool ISLTCal, bool ZeroQty,DateTime InvoiceDate)
        {
            return GetProductBatch(ProdId, InfoSr, LocationID, FKLotID, ISLTCal, ZeroQty, InvoiceDate);
        }

        /// <summary>
        /// Without an invoice date, null is sent as InvoiceDate.
        /// </summary>
        public DataSet blGetProductBatch(long ProdId, int InfoSr, long LocationID, long FKLotID, bool ISLTCal, bool ZeroQty)
        {
            return GetProductBatch(ProdId, InfoSr, LocationID, FKLotID, ISLTCal, ZeroQty,null);
        }

        /// <summary>
        /// Fetches the product's lots for a location as one table. When ISLTCal is true, each row
        /// with AddLT set has its Rate raised by LT_Extra percent, so rate 100 with LT_Extra 5
        /// becomes 105.
        /// </summary>
        private DataSet GetProductBatch(long ProdId, int InfoSr, long LocationID, long FKLotID, bool ISLTCal, bool ZeroQty,object InvoiceDate)
        {
            DataSet ds = new DataSet();
            try
            {

                String[] strParam = new string[] { "MainID", "LocationID", "LotID", "ZeroQty", "InvoiceDate" };
                object[] objValue = new object[] { ProdId, LocationID, FKLotID, ZeroQty, InvoiceDate };

                ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspProductBatchGet", strParam, objValue));

                if (ISLTCal)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (SwilConvert.ToBoolean(ds.Tables[0].Rows[i]["AddLT"]))
                        {
                            decimal nRate = SwilConvert.ToDecimal(ds.Tables[0].Rows[i]["Rate"]);
                            decimal ltExtra = SwilConvert.ToDecimal(ds.Tables[0].Rows[i]["LT_Extra"]);
                            ds.Tables[0].Rows[i]["Rate"] = SwilConvert.ToDecimal(nRate + (nRate * (ltExtra / 100)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blProduct_blGetProductBatch");
            }
            // After a logged failure the dataset may hold no table, so callers reading Tables[0]
            // must allow for that.
            return ds;
        }

        /// <summary>
        /// Returns the procedure's scalar result converted to a string.
        /// </summary>
        public string blGetProdImage(long ProdId, long FKProdCatgID, string Product)
        {
        
            string[] strParam = new string[] { "MainID", "FKProdCatgID", "Product" };
            object[] objValue = new object[] { ProdId, FKProdCatgID, Product };
            return SwilConvert.ToString(SystemClass.GlobalConnection.GetScallerValue("uspProductGetImage", strParam, objValue));
        }

        /// <summary>
        /// Both procedures receive the same product and location lists. Their tables are renamed
        /// Prod_Mas and ProdLot_Dtl in that order.
        /// </summary>
        public DataSet blGetProduct(string ProdIds, string LocationIDs)
        {
            DataSet dsProds = new DataSet();
          
            String[] strParam = new string[] { "MainIDs", "LocationIds" };
            object[] objValue = new object[] { ProdIds,  LocationIDs };
            dsProds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPrintBarcodeProductGet", strParam, objValue));
            dsProds.Tables[0].TableName = "Prod_Mas";

            dsProds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPrintBarcodeProductLotGet", strParam, objValue));
            dsProds.Tables[1].TableName = "ProdLot_Dtl";
            return dsProds;
        }

        /// <summary>
        /// Renames the caller's first table to "Transaction" before sending the dataset as XML, so
        /// the caller sees the new name afterwards. It returns false after logging on failure.
        /// </summary>
        public bool blProdPriceListUpdate(DataSet dsPriceList, bool IsLotUpdate)
        {
            bool retFlag;
            try
            {                
                dsPriceList.Tables[0].TableName = "Transaction";
                String[] strParam;
                object[] objValue;
                strParam = new string[] { "IsLotUpdate" };
                objValue = new object[] { IsLotUpdate };
                retFlag = SystemClass.GlobalConnection.SetAddDataXML("uspProdPriceListUpdate", dsPriceList, strParam, objValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blProduct_blProdPriceListUpdate");
                retFlag = false;
            }
            return retFlag;
        }

        /// <summary>
        /// Saves a product dataset through uspProductAddUpd. nDevMode 1 means add ('A') and any
        /// other value means edit ('E'). The first row's PKID is passed in, and the returned ID
        /// replaces it.
        /// </summary>
        public long blSetProductData(DataSet dsProduct, int nDevMode, bool IsImport)
        {
            long retValue = SwilConvert.ToInt64(dsProduct.Tables[0].Rows[0]["PKID"]);
            char transType = nDevMode == 1 ? 'A' : 'E';
            retValue = SystemClass.GlobalConnection.SetAddDataXML("uspProductAddUpd", dsProduct, retValue, transType, "tblProd_Mas",IsImport,127,"","");
            return retValue;
        }

        /// <summary>
        /// Returns 1 when the import procedure returns a positive ID, 0 otherwise.
        /// </summary>
        public int blImportProductDataRow(DataSet dsProduct)
        {
            bool retValue = false;
            long tempID = 0;
            retValue = SystemClass.GlobalConnection.SetAddDataXML("uspProductImport", dsProduct, tempID, "tblProd_Mas") > 0;
            if (!retValue)
                return 0;
            return 1;            
        }
        
        /// <summary>
        /// Builds the display name from brand, product, strength and an optional pack-size suffix.
        /// An all-blank result becomes "New Product".
        /// </summary>
        public string blGetNameToDisplay(string Product, string Brand, string Strength, decimal ProdConv1, decimal ProdConv2, string Unit1, string Unit2, string Unit3)
        {
            string strNameToDisplay = "";
            string strUnit = "";
            
            // The suffix appears only with the unit-in-name setting on and ProdConv1 neither 0 nor
            // 1. Assuming the factors convert as "10" and "5", ProdConv1 10 with Unit2 "Tab" gives
            // "(10 Tab)". ProdConv2 5 with Unit3 "Strip" extends it to "(10 Tab * 5 Strip)".
            if (SystemClass.General.gblboolUnitInProdName && ProdConv1 != 0 && ProdConv1 != 1)
            {
                strUnit = "(" + SwilConvert.ToString(ProdConv1).Trim() + " " + Unit2.Trim() + ")";

                if (ProdConv2 > 0 && Unit3.Trim() != "")
                {
                    strUnit = "(" + SwilConvert.ToString(ProdConv1).Trim() + " " + Unit2.Trim() + " * " + SwilConvert.ToString(ProdConv2).Trim() + " " + Unit3.Trim() + ")";
                }
            }

            // When the change-name setting is filled, its first five characters choose the order.
            // "Brand" puts the brand first; anything else puts the product first, with the brand
            // after it. The suffix is added only if the setting contains "Unit".
            if (SystemClass.General.gblstrChangeProdName != "")
            {
                string where = SystemClass.General.gblstrChangeProdName.Substring(0, 5);
                if (Brand.Length > 0)
                    strNameToDisplay = Brand.Trim() + " ";

                if (where == "Brand")
                    strNameToDisplay = strNameToDisplay + Product.Trim() + " " + Strength.Trim() + (SystemClass.General.gblstrChangeProdName.Contains("Unit") == true ? strUnit : "");
                else
                    strNameToDisplay = Product.Trim() + " " + strNameToDisplay + Strength.Trim() + (SystemClass.General.gblstrChangeProdName.Contains("Unit") == true ? strUnit : "");

            }
            else
            {
                // The default order is brand, product, strength, then suffix, with the brand and
                // its space left out when the brand is blank.
                if (Brand.Trim().Length > 0)
                    strNameToDisplay = Brand.Trim() + " ";
                strNameToDisplay = strNameToDisplay + Product.Trim() + " " + Strength.Trim() + strUnit;
            }

            if (strNameToDisplay.Trim() == "")
                strNameToDisplay = "New Product";
            return strNameToDisplay.Trim();
        }

        /// <summary>
        /// Builds the print name from up to four '+'-separated tokens of the product-name style
        /// setting, falling back to DisplayName when there are none. Unlike blGetNameToDisplay, the
        /// suffix here does not depend on the unit-in-name setting.
        /// </summary>
        public string blGetNameToPrint(string DisplayName, string Product, string Brand, string Strength, decimal ProdConv1, decimal ProdConv2, string Unit1, string Unit2, string Unit3)
        {
            string strNameToPrint = "";
            char[] sep = { '+' };
            string strUnit = "";

            if (ProdConv1 != 0 && ProdConv1 != 1)
            {
                strUnit = "(" + SwilConvert.ToString(ProdConv1).Trim() + " " + Unit2.Trim() + ")";
                if (ProdConv2 > 0 && Unit3.Trim() != "")
                    strUnit = "(" + SwilConvert.ToString(ProdConv1).Trim() + " " + Unit2.Trim() + " * " + SwilConvert.ToString(ProdConv2).Trim() + " " + Unit3.Trim() + ")";
            }

            string[] sProdNameStyle = SystemClass.General.gblstrProdNameStyle.ToString().Split(sep, System.StringSplitOptions.RemoveEmptyEntries);
            if (sProdNameStyle.Length == 0 || sProdNameStyle[0].Trim() == "")
            {
                strNameToPrint = DisplayName;
            }
            else
            {
                if (sProdNameStyle.Length > 0)
                {
                    // The first token sets the name, and later tokens append to it. Product and
                    // Strength add a space only when the name is non-empty, Brand always adds a
                    // leading space, and Unit adds none. "Brand+Product+Unit" with Brand "Alpha",
                    // Product "Drops" and suffix "(10 ml)" gives "Alpha Drops(10 ml)". Unknown
                    // tokens add nothing, and a fifth token is ignored.
                    if (sProdNameStyle[0].Trim() == "Brand")
                        strNameToPrint = Brand.Trim();

                    if (sProdNameStyle[0].Trim() == "Product")
                        strNameToPrint = Product.Trim();

                    if (sProdNameStyle[0].Trim() == "Strength")
                        strNameToPrint = Strength.Trim();

                    if (sProdNameStyle[0].Trim() == "Unit")
                        strNameToPrint = strUnit;
                }

                if (sProdNameStyle.Length > 1)
                {
                    if (sProdNameStyle[1].Trim() == "Brand")
                        strNameToPrint = strNameToPrint + " " + Brand.Trim();

                    if (sProdNameStyle[1].Trim() == "Product")
                        strNameToPrint = strNameToPrint + (strNameToPrint == "" ? Product.Trim() : " " + Product.Trim());

                    if (sProdNameStyle[1].Trim() == "Strength")
                        strNameToPrint = strNameToPrint + (strNameToPrint == "" ? Strength.Trim() : " " + Strength.Trim());

                    if (sProdNameStyle[1].Trim() == "Unit")
                        strNameToPrint = strNameToPrint + strUnit;
                }

                if (sProdNameStyle.Length > 2)
                {
                    if (sProdNameStyle[2].Trim() == "Brand")
                        strNameToPrint = strNameToPrint + " " + Brand.Trim();

                    if (sProdNameStyle[2].Trim() == "Product")
                        strNameToPrint = strNameToPrint + (strNameToPrint == "" ? Product.Trim() : " " + Product.Trim());

                    if (sProdNameStyle[2].Trim() == "Strength")
                        strNameToPrint = strNameToPrint + (strNameToPrint == "" ? Strength.Trim() : " " + Strength.Trim());

                    if (sProdNameStyle[2].Trim() == "Unit")
                        strNameToPrint = strNameToPrint + strUnit;

                }

                if (sProdNameStyle.Length > 3)
                {
                    if (sProdNameStyle[3].Trim() == "Brand")
                        strNameToPrint = strNameToPrint + " " + Brand.Trim();

                    if (sProdNameStyle[3].Trim() == "Product")
                        strNameToPrint = strNameToPrint + (strNameToPrint == "" ? Product.Trim() : " " + Product.Trim());

                    if (sProdNameStyle[3].Trim() == "Strength")
                        strNameToPrint = strNameToPrint + (strNameToPrint == "" ? Strength.Trim() : " " + Strength.Trim());

                    if (sProdNameStyle[3].Trim() == "Unit")
                        strNameToPrint = strNameToPrint + strUnit;
                }
            }
            // The final Trim removes the leading space that Brand adds when it follows an empty
            // name.
            return strNameToPrint.Trim();
        }
    }
}
