/*
 * Builds data sets of transactions and their related master records and writes them out, either
 * through SaveToFile or as an XML file with its schema. Export and ExportXMLData load transaction
 * rows, and ProductMasExport loads the product list; each then calls ExportMasters to append
 * product, category, market group, tax, ledger, account group, station and locality tables.
 * ExportMasters passes its export data sets to ExportProdCatg, ExportMktGroup and ExportTax, which
 * add records to them. Before most fetches the code looks the PKID up in those data sets, so a
 * record already collected is not fetched again. After each wsGetUniqueData call, results are read
 * from the matching service object's data set property, so that shared object is overwritten by
 * every lookup. SetProductDetails separately fills one import row from the product master and the
 * last lot.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using System.Data;
using System.Web;
using GeneralClass;
using SystemClass;
using ErrorClass;
using System.IO;
using VelveMex;
using VelveMex.DataSets;
using C1.Win.C1Chart;
using C1.Win.C1Input;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        #region User Functions

        /// <summary>
        /// Copies product master fields onto drImp, then fills the rates either from the last lot
        /// of the same batch, colour and MRP or from the product master, and finally sets FKTaxID.
        /// If the product lookup returns no rows, drImp is left untouched.
        /// </summary>
        private void SetProductDetails(Int64 ProdID, DataRow drImp, bool IsPrevLotMRP)
        {
            objWsProduct.wsGetUniqueData(ProdID);
            dsProductMaster dsProd = objWsProduct.dsProduct;
            if (dsProd.Tables.Count > 0 && dsProd.Tables[0].Rows.Count > 0)
            {
                // Starts empty so that, when IsPrevLotMRP is false, the check below fails and the
                // rates come from the product master.
                DataSet objDsBatchDetail = new DataSet();
                DataRow dr = dsProd.Tables[0].Rows[0];
                // ProdConv1, Barcode, the flag columns, FKProdCatgID, SellLoose, AddLT,
                // FKlinkedProdID and CategoryGroup are written without a Contains check, so
                // drImp's table must have them or the DataRow indexer throws ArgumentException.
                drImp["ProdConv1"] = dr["ProdConv1"];
                if (drImp.Table.Columns.Contains("NameToDisplay"))
                    drImp["NameToDisplay"] = dr["NameToDisplay"];
                if (drImp.Table.Columns.Contains("FKMktGroupID"))
                    drImp["FKMktGroupID"] = dr["FKMktGroupID"];
                if (drImp.Table.Columns.Contains("FKMfgGroupID"))
                    drImp["FKMfgGroupID"] = SwilConvert.ToInt64(dr["FKMfgGroupID"]);
                drImp["Barcode"] = dr["Barcode"];
                drImp["IsExpiryApplied"] = dr["IsExpiryApplied"];
                drImp["IsMfgDateApplied"] = dr["IsMfgDateApplied"];
                drImp["IsUniqueIDApplied"] = dr["IsUniqueIDApplied"];
                drImp["IsColorApplied"] = dr["IsColorApplied"];
                drImp["IsBarCodeApplied"] = dr["IsBarCodeApplied"];
                drImp["IsBatchApplied"] = dr["IsBatchApplied"];
                drImp["FKProdCatgID"] = SwilConvert.ToInt64(dr["FKProdCatgID"]);
                drImp["SellLoose"] = SwilConvert.ToBoolean(dr["SellLoose"]);
                drImp["AddLT"] = SwilConvert.ToBoolean(dr["AddLT"]);
                // A virtual product marks the row with -1; any other product gets 0.
                drImp["FKlinkedProdID"] = (SwilConvert.ToBoolean(dr["ISVirtual"]) ? -1 : 0);
                drImp["CategoryGroup"] = dr["CategoryGroup"];
                if (drImp.Table.Columns.Contains("TaxCalcMethodDesc"))
                {
                    // Whenever the column exists, the method is forced to the fixed text with code
                    // 'T', whatever the product says.
                    drImp["TaxCalcMethodDesc"] = "Claim Tax & Adjust";
                    drImp["TaxCalcMethod"] = 'T';
                }

                if (IsPrevLotMRP)
                {
                    wsPurchaseInvoice objBatchDetail = new wsPurchaseInvoice();
                    // The lot is looked up by FKProdID, Batch, Color and MRP read from drImp
                    // itself, so these must already be filled before this method is called.
                    objDsBatchDetail = objBatchDetail.wsBatchLastLotDtlGet(
                       SwilConvert.ToInt64(
                           drImp["FKProdID"]),
                           SwilConvert.ToString(drImp["Batch"]),
                           SwilConvert.ToString(drImp["Color"]),
                           SwilConvert.ToDecimal(drImp["MRP"]));
                }

                // In the lot branch, TradeRate, DistributionRate, SuggestedRate and PurchaseRate
                // are written without column checks, while MRPSaleRateUnit still comes from the
                // product master. NetPurchaseRate takes the lot's CostRate.
                if (objDsBatchDetail.Tables.Count > 0 && objDsBatchDetail.Tables[0].Rows.Count > 0)
                {
                    if (drImp.Table.Columns.Contains("SaleRate"))
                        drImp["SaleRate"] = objDsBatchDetail.Tables[0].Rows[0]["SaleRate"];
                    drImp["TradeRate"] = objDsBatchDetail.Tables[0].Rows[0]["TradeRate"];
                    drImp["DistributionRate"] = objDsBatchDetail.Tables[0].Rows[0]["DistributionRate"];
                    drImp["SuggestedRate"] = objDsBatchDetail.Tables[0].Rows[0]["SuggestedRate"];

                    if (drImp.Table.Columns.Contains("MRPSaleRateUnit"))
                        drImp["MRPSaleRateUnit"] = dr["MRPSaleRateUnit"];

                    drImp["PurchaseRate"] = objDsBatchDetail.Tables[0].Rows[0]["PurchaseRate"];

                    if (drImp.Table.Columns.Contains("NetPurchaseRate"))
                        drImp["NetPurchaseRate"] = objDsBatchDetail.Tables[0].Rows[0]["CostRate"];
                    if (drImp.Table.Columns.Contains("PurchaseRateUnit"))
                        drImp["PurchaseRateUnit"] = objDsBatchDetail.Tables[0].Rows[0]["PurchaseRateUnit"];
                }
                else
                {
                    // Fallback: each rate is copied from the product master only if drImp's table
                    // has that column.
                    if (drImp.Table.Columns.Contains("SaleRate"))
                        drImp["SaleRate"] = dr["SaleRate"];
                    if (drImp.Table.Columns.Contains("TradeRate"))
                        drImp["TradeRate"] = dr["TradeRate"];
                    if (drImp.Table.Columns.Contains("DistributionRate"))
                        drImp["DistributionRate"] = dr["DistributionRate"];
                    if (drImp.Table.Columns.Contains("SuggestedRate"))
                        drImp["SuggestedRate"] = dr["SuggestedRate"];

                    if (drImp.Table.Columns.Contains("MRPSaleRateUnit"))
                        drImp["MRPSaleRateUnit"] = dr["MRPSaleRateUnit"];

                    if (drImp.Table.Columns.Contains("PurchaseRate"))
                        drImp["PurchaseRate"] = dr["PurchaseRate"];

                    if (drImp.Table.Columns.Contains("NetPurchaseRate"))
                        drImp["NetPurchaseRate"] = dr["CostRate"];
                    if (drImp.Table.Columns.Contains("PurchaseRateUnit"))
                        drImp["PurchaseRateUnit"] = dr["PurchaseRateUnit"];
                }

               

                // Tax Type
                if (cboTaxType.SelectedIndex == -1)
                {
                    // With no tax type chosen, the tax comes from the product's category for the
                    // service location. Example: TranType 'S' picks STaxID, and any other type
                    // such as 'P' picks PTaxID.
                    DataSet dsProdCatg = objWsProdCatg.wsProdCatgGetTaxType(SwilConvert.ToInt64(dr["FKProdCatgID"]), intSerLocID);
                    if (dsProdCatg.Tables[0].Rows.Count > 0)
                    {
                        if (SwilConvert.ToChar(cboTransaction.Columns["TranType"].Value) == 'S')
                            drImp["FKTaxID"] = SwilConvert.ToInt64(dsProdCatg.Tables[0].Rows[0]["STaxID"]);
                        else
                            drImp["FKTaxID"] = SwilConvert.ToInt64(dsProdCatg.Tables[0].Rows[0]["PTaxID"]);
                    }
                }
                else
                {
                    // A chosen tax type overrides the category tax for every row.
                    drImp["FKTaxID"] = SwilConvert.ToInt64(cboTaxType.SelectedValue);
                }
            }
        }

        /// <summary>
        /// Loads the transaction IDs for the alias within the date range, party, number range and
        /// series. Nothing is exported unless ExportFlag is set and at least one row comes back.
        /// </summary>
        public void Export(string TranAlias)
        {
            DataSet objDS = this.GetIDList(TranAlias, dtpFromDate.Value, dtpToDate.Value, PartyID, frmNo, toNo, SeriesID);

            if (ExportFlag && objDS != null && objDS.Tables.Count > 0 && objDS.Tables[0].Rows.Count > 0)
            {
                // A false result from the menu lock check clears lAMCFlag and returns before
                // anything is saved.
                if (!MenuLockAscDtWin(objDS))
                {
                    lAMCFlag = false;
                    return;
                }

                if (objDS.Tables.Count > 0 && objDS.Tables[0].Rows.Count > 0)
                {
                    // Exporting all products adds masters for the whole product list. Otherwise
                    // only the XML format adds masters, built from the products in the Detail
                    // table. Any other format saves the transaction tables alone.
                    if (chkExpAllProduct.Checked)
                    {
                        DataSet dsProd = objwsProductList.wsGetAllProduct(null);
                        this.ExportMasters(ref objDS, dsProd.Tables[0], "PROD");
                    }
                    else if (optFileFormatXML.Checked)
                        this.ExportMasters(ref objDS, objDS.Tables["Detail"], "TRAN");
                    SaveToFile(objDS);
                }
            }
        }

        /// <summary>
        /// Returns the full path of the written XML file, or an empty string when the transaction
        /// yields no rows.
        /// </summary>
        public string ExportXMLData(string TranAlias, long ID, long SeriesID)
        {
            string SourceTable = "", SourceColumn = "";
            string tempfileName = "";
            string fileName = "";
            DataSet DS;

            DS = objWsGeneral.wsGetTrnDtl();
            // Clears the rows so that only the structure from wsGetTrnDtl remains, and the merge
            // below supplies the rows.
            DS.Clear();

            //Get Configuration Details
            objWsGeneral.wsGetTableNColByTranAlias(TranAlias, ref SourceTable, ref SourceColumn);

            objwsTax.wsGetAllTaxForList();

            wsCustomerService objwscustomer = new wsCustomerService();

            objwscustomer.wsActiveCustomerGetAll();

            wsVendorServices objwsvendor = new wsVendorServices();

            objwsvendor.wsActiveVendorGetAll();

            DataSet dsTran = objWsGeneral.wsGetTrnData(TranAlias, SeriesID, ID);

            // AddData shapes the fetched transaction into DS's structure, and the result is merged
            // into DS.
            DS.Merge(UIGeneral.AddData(TranAlias, dsTran, SourceTable, SourceColumn, VendorPostingID, BranchNo, DS));

            //Adding Masters
            if (DS != null && DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
            {
                // Masters are taken from the products in the Detail table, so that table must
                // exist once rows are present.
                ExportMasters(ref DS, DS.Tables["Detail"], "TRAN");

                if (!DS.ExtendedProperties.Contains("TranAlias"))
                    DS.ExtendedProperties.Add("TranAlias", "");
                // The alias is stored on the data set before it is written with its schema, so the
                // file records which transaction type it holds.
                DS.ExtendedProperties["TranAlias"] = TranAlias;

                Transaction = SystemClass.General.GetTranName(TranAlias);

                // The name is the trimmed transaction name, then day, month, two-digit year, hour,
                // minute, second, then the first row's Series, then ".xml". Each part is
                // zero-padded to two digits, for example hour 9 gives "09", and the year loses its
                // first two characters.
                tempfileName = Transaction.Trim() +
                                 SwilConvert.ToString((DateTime.Today).Date.Day).PadLeft(2, '0') +
                                 SwilConvert.ToString((DateTime.Today).Date.Month).PadLeft(2, '0') +
                                 SwilConvert.ToString((DateTime.Today).Date.Year).Remove(0, 2).PadLeft(2, '0') +
                                 SwilConvert.ToString(System.DateTime.Now.Hour).PadLeft(2, '0') +
                                 SwilConvert.ToString(System.DateTime.Now.Minute).PadLeft(2, '0') +
                                 SwilConvert.ToString(System.DateTime.Now.Second).PadLeft(2, '0') +
                                 SwilConvert.ToString(DS.Tables[0].Rows[0]["Series"]) + ".xml";

                // The SWILTemp folder under the executable directory is created on first use.
                if (!System.IO.Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\"))
                    System.IO.Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\");

                tempfileName = SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + tempfileName;

                if (tempfileName != "")
                {
                    // WriteSchema puts the schema into the file ahead of the data.
                    DS.WriteXml(tempfileName, XmlWriteMode.WriteSchema);
                }
                fileName = tempfileName;
            }
            return fileName;
        }

        /// <summary>
        /// Exports every product with its category and market group masters. PROD mode skips the
        /// per-row category, market and tax lookups.
        /// </summary>
        public void ProductMasExport()
        {
            DataSet dsProd = objwsProductList.wsGetAllProduct(null);
            // dsProd is both the source of the rows and the data set that receives the master
            // tables.
            this.ExportMasters(ref dsProd, dsProd.Tables[0], "PROD");
            SaveToFile(dsProd);
        }

        /// <summary>
        /// Uses the form's TranAlias and strFilter fields, not parameters.
        /// </summary>
        public void RoleBranchMasExp()
        {
            DataSet dsExport = new DataSet();
            DataSet dsData = objWsGeneral.wsGetIDList(TranAlias, strFilter);

            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                dsExport.Merge(dsData);
                // For ROLE, the result must hold at least two tables, which are renamed RoleMas
                // and RoleDtl. Any other alias renames only the first table, to BranchMas.
                if(TranAlias == "ROLE")
                {
                    dsExport.Tables[0].TableName = "RoleMas";
                    dsExport.Tables[1].TableName = "RoleDtl";
                }

                else
                    dsExport.Tables[0].TableName = "BranchMas";
                SaveToFile(dsExport);
            }
            else
            {
                // An empty result shows the NoExpForParam message and saves nothing.
                SystemClass.GlobalError.Show("NoExpForParam", this.Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Walks dtDetail and collects every referenced product and its masters into fresh typed
        /// data sets, then appends copies of eleven tables to dsMaster. Because every call adds
        /// tables with the same names, dsMaster must not already hold tables with those names, or
        /// DataTableCollection.Add throws.
        /// </summary>
        public void ExportMasters(ref DataSet dsMaster, DataTable dtDetail, string TranType)
        {
            Int64 ProdID, CategID, MktGrpID, TaxID;
            //Add Product Detail Tables

            DataSet dsProd = objWsProduct.dsProduct;
            dsProductMaster dsProdExport = new dsProductMaster();

            //Account Master
            dsAccountGrp dsAccGrpExport = new dsAccountGrp();

            //Product Attribute
            dsProdAttribute dsProdAttrList = new dsProdAttribute();
            dsProdAttribute dsProdAttrExport = new dsProdAttribute();
            // A third attribute set receives the rows gathered in dsProdAttrExport through a
            // merge. Only this third set's master table is appended to dsMaster.
            dsProdAttribute dsProdAttrExportMas = new dsProdAttribute();

            //Catgeory Group
            dsCategoryGroupLevel dsCatgGroupExport = new dsCategoryGroupLevel();

            //Category Mas
            dsProdCategory dsCatgListExport = new dsProdCategory();

            //Ledger Master
            dsLedgerAccount dsAccExport = new dsLedgerAccount();

            //Tax Master
            dsTaxMaster dsTaxExport = new dsTaxMaster();

            //Mkt Master
            dsMkgMktMaster dsMktExport = new dsMkgMktMaster();

            //Station Master
            dsStation dsStationExport = new dsStation();

            //Locality Master
            dsLocality dsLocalityExport = new dsLocality();

            DataRow[] drh;

            string CPKID = "";

            // The product ID is read from PKID when dtDetail has that column, otherwise from
            // FKProdID.
            if (dtDetail.Columns.Contains("PKID"))
                CPKID = "PKID";
            else
                CPKID = "FKProdID";

            foreach (DataRow dr1 in dtDetail.Rows)
            {
                drh = new DataRow[0];

                ProdID = SwilConvert.ToInt64(dr1[CPKID]);

                // Finds whether this product was already collected, so a product that appears on
                // several rows is fetched only once.
                drh = dsProdExport.Tables[0].Select("PKID = " +
                                        SwilConvert.ToInt64(dr1[CPKID]));

                // Except in PROD mode, each row's own category, market group and tax are
                // collected, and each is fetched only if its PKID is not yet in the export set.
                if (TranType != "PROD")
                {

                    CategID = SwilConvert.ToInt64(dr1["FKProdCatgID"]);
                    MktGrpID = SwilConvert.ToInt64(dr1["FKMktGroupID"]);
                    TaxID = SwilConvert.ToInt64(dr1["FKTaxID"]);

                    DataRow[] drc = dsCatgListExport.Tables[0].Select("PKID = " + CategID);

                    if (drc.Length == 0)
                    {
                        //Get Category
                        this.ExportProdCatg(CategID, dsAccGrpExport, dsCatgGroupExport, dsCatgListExport, dsAccExport,
                                            dsTaxExport, dsStationExport, dsLocalityExport);
                    }

                    DataRow[] drc1 = dsMktExport.Tables[0].Select("PKID = " + MktGrpID);
                    if (drc1.Length == 0)
                    {
                        //Get Station
                        this.ExportMktGroup(MktGrpID, dsMktExport, dsStationExport, dsLocalityExport);
                    }

                    DataRow[] drc2 = dsTaxExport.Tables[0].Select("PKID = " + TaxID);
                    if (drc2.Length == 0)
                    {
                        //Get Tax
                        this.ExportTax(dsAccGrpExport, dsAccExport, dsTaxExport, dsStationExport, dsLocalityExport, TaxID);
                    }
                }

                //Add Detail from Transaction
                if (drh.Length == 0)
                {
                    // The product lookup refills the service's dsProduct, and its tables are
                    // merged by position, so dsProdExport's tables must be in the same order.
                    objWsProduct.wsGetUniqueData(ProdID);
                    for (int i = 0; i < dsProd.Tables.Count; i++)
                        dsProdExport.Tables[i].Merge(dsProd.Tables[i]);



                    // The category and market group are also read from the product record itself,
                    // so PROD mode still gathers them. In other modes this can add a category
                    // different from the row's own.
                    CategID = SwilConvert.ToInt64(dsProd.Tables[0].Rows[0]["FKProdCatgId"]);
                    MktGrpID = SwilConvert.ToInt64(dsProd.Tables[0].Rows[0]["FKMktGroupID"]);

                    DataRow[] drc = dsCatgListExport.Tables[0].Select("PKID = " + CategID);

                    if (drc.Length == 0)
                    {
                        //Get Category
                        this.ExportProdCatg(CategID, dsAccGrpExport, dsCatgGroupExport, dsCatgListExport, dsAccExport,dsTaxExport, dsStationExport, dsLocalityExport);
                    }

                    DataRow[] drc1 = dsMktExport.Tables[0].Select("PKID = " + MktGrpID);
                    if (drc1.Length == 0)
                    {
                        //Get Station
                        this.ExportMktGroup(MktGrpID, dsMktExport, dsStationExport, dsLocalityExport);
                    }
                }
            }

            //Attribute
            if (dsProdExport.Tables.Count > 0)
            {
                // The list reference is taken and then refilled by wsGetData, so it holds the full
                // attribute list when read below.
                dsProdAttrList = objwsProdAttr.dsProdAttributeList;
                objwsProdAttr.wsGetData();

                // For each row of the product set's second table, the attribute list rows whose
                // PKID equals that row's PKID are gathered.
                foreach (DataRow dr in dsProdExport.Tables[1].Rows)
                {
                    DataRow[] drProd = dsProdAttrList.Tables[0].Select("[PKID] = " +
                                                SwilConvert.ToInt64(dr["PKID"]));
                    foreach (DataRow drAttr in drProd)
                    {
                        // The values are copied into a new row because a DataRow that belongs to
                        // one table cannot be added to another.
                        DataRow dr1 = dsProdAttrExport.Tables[0].NewRow();
                        SystemClass.General.CopyItemArray(drAttr, dr1);
                        dsProdAttrExport.Tables[0].Rows.Add(dr1);
                    }
                }

                for (int i = 0; i < dsProdAttrExport.Tables.Count; i++)
                    dsProdAttrExportMas.Tables[i].Merge(dsProdAttrExport.Tables[i]);

                // Tables from index 2 onward are emptied, so only the first two product tables
                // keep rows.
                for (int i = 2; i < dsProdExport.Tables.Count; i++)
                    dsProdExport.Tables[i].Rows.Clear();
            }

            // The first ledger table is renamed Account before the copies are made.
            dsAccExport.Tables[0].TableName = "Account";

            //Final Dataset Ready for export

            dsMaster.Tables.Add(dsProdExport.Product.Copy());
            // Copy is needed because a DataTable that already belongs to one DataSet cannot be
            // added to another.
            dsMaster.Tables.Add(dsProdExport.ProductAttribute.Copy());
            dsMaster.Tables.Add(dsProdAttrExportMas.ProdAttribute_Mas.Copy());
            dsMaster.Tables.Add(dsCatgListExport.ProdCatg_Mas.Copy());
            dsMaster.Tables.Add(dsAccGrpExport.AccGrp_Mas.Copy());
            dsMaster.Tables.Add(dsAccExport.AccountMas.Copy());
            dsMaster.Tables.Add(dsTaxExport.Tax_Mas.Copy());
            dsMaster.Tables.Add(dsMktExport.MktGroup_Mas.Copy());
            dsMaster.Tables.Add(dsCatgGroupExport.CatgGroup_Mas.Copy());
            dsMaster.Tables.Add(dsStationExport.Station_Mas.Copy());
            dsMaster.Tables.Add(dsLocalityExport.Locality_Mas.Copy());
        }

        /// <summary>
        /// Fetches a category and merges it into dsProdCatgExp, first adding its category group and
        /// every ancestor group not yet collected, then its sale and purchase taxes.
        /// </summary>
        private void ExportProdCatg(long CategID, dsAccountGrp dsAccGrpExp, dsCategoryGroupLevel dsCatgGroupExp, dsProdCategory dsProdCatgExp, dsLedgerAccount dsAccExp,
                                    dsTaxMaster dsTaxExport, dsStation dsStationExp, dsLocality dsLocalityExp)
        {
            dsProdCategory dsProdCatg = objWsProdCatg.dsProdCategory;                     //Detail Datatable
            dsCategoryGroupLevel dsCatgGrp = objWsCatgGroup.dsCategoryGroupLevel;
            Int64[] FKTaxID = new Int64[5];

            // The lookup refills objWsProdCatg.dsProdCategory, which dsProdCatg already
            // references.
            objWsProdCatg.wsGetUniqueData(CategID);

            foreach (DataRow drCatg in dsProdCatg.Tables[0].Rows)
            {
                if (SwilConvert.ToInt64(drCatg["FKCatgGroupID"]) > 0)
                {
                    // A group is fetched only when FKCatgGroupID is positive and that group is not
                    // yet in the export set.
                    DataRow[] drCatgExp = dsCatgGroupExp.Tables[0].Select("PKID = " + SwilConvert.ToInt64(drCatg["FKcatgGroupID"]));

                    if (drCatgExp.Length == 0)
                    {
                        objWsCatgGroup.wsGetUniqueData(SwilConvert.ToInt64(drCatg["FKcatgGroupID"]));

                        // Tables are merged by name, not by position.
                        foreach (DataTable dt in dsCatgGrp.Tables)
                            dsCatgGroupExp.Tables[dt.TableName].Merge(dt);

                        //Add Group
                        while (SwilConvert.ToInt64(dsCatgGrp.Tables[0].Rows[0]["FKCatgGroupIDMas"]) > 0)
                        {
                            // Follows FKCatgGroupIDMas upward until it is 0 or less. Each parent
                            // is always fetched so the walk can continue, but it is merged only if
                            // absent. Example: group 7 with parent 3, and 3 with parent 0, fetches
                            // 3, merges it if new, then stops.
                            drCatgExp = dsCatgGroupExp.Tables[0].Select("PKID = " + SwilConvert.ToInt64(dsCatgGrp.Tables[0].Rows[0]["FKCatgGroupIDMas"]));
                            objWsCatgGroup.wsGetUniqueData(SwilConvert.ToInt64(dsCatgGrp.Tables[0].Rows[0]["FKCatgGroupIDMas"]));
                            dsCatgGrp = objWsCatgGroup.dsCategoryGroupLevel;

                            if (drCatgExp.Length == 0)
                            {
                                foreach (DataTable dt in dsCatgGrp.Tables)
                                    dsCatgGroupExp.Tables[dt.TableName].Merge(dt);
                            }
                        }
                    }
                }

                // Only the sale and purchase tax IDs are set; the other three slots keep their
                // default of 0.
                FKTaxID[0] = SwilConvert.ToInt64(drCatg["FKSaleTaxID"]);
                FKTaxID[1] = SwilConvert.ToInt64(drCatg["FKPurchaseTaxID"]);

                for (int i = 0; i < FKTaxID.Length; i++)
                {
                    // ExportTax itself skips any tax ID already in dsTaxExport.
                    ExportTax(dsAccGrpExp, dsAccExp, dsTaxExport, dsStationExp, dsLocalityExp, FKTaxID[i]);
                }
            }

            // The category tables are merged last, after their groups and taxes.
            for (int i = 0; i < dsProdCatg.Tables.Count; i++)
                dsProdCatgExp.Tables[i].Merge(dsProdCatg.Tables[i]);
        }

        /// <summary>
        /// Adds a tax and, for each of its five posting accounts, the ledger, its account group,
        /// station and locality. Nothing happens if the tax is already collected.
        /// </summary>
        private void ExportTax(dsAccountGrp dsAccGrpExp, dsLedgerAccount dsAccExp, dsTaxMaster dsTaxExport,
                                 dsStation dsStationExp, dsLocality dsLocalityExp, Int64 FKTaxID)
        {
            Int64 CStationID;
            Int64 CLocalityID;
            Int64[] FKAccID = new Int64[5];
            DataSet dsAccGrp = objwsAccount.dsAccountGrp;
            dsLedgerAccount dsAcc = objwsLedger.dsLedgerAccount;
            dsStation dsStation = objwsStation.dsStation;
            dsLocality dsLocality = objwsLocality.dsLocality;
            dsTaxMaster dsTax = objwsTax.dsTax;

            
            DataRow[] drTaxExp = dsTaxExport.Tables[0].Select("PKID=" + FKTaxID);

            if (drTaxExp.Length == 0)
            {
                objwsTax.wsGetUniqueData(FKTaxID);    //Parent Table

                foreach (DataRow drtax in dsTax.Tables[0].Rows)
                {
                    // The five posting account IDs of this tax row are fetched in turn.
                    FKAccID[0] = SwilConvert.ToInt64(drtax["FKICPostAccID"]);
                    FKAccID[1] = SwilConvert.ToInt64(drtax["FKTPostAccID"]);
                    FKAccID[2] = SwilConvert.ToInt64(drtax["FKSPPostAccID"]);
                    FKAccID[3] = SwilConvert.ToInt64(drtax["FKRPostAccID"]);
                    FKAccID[4] = SwilConvert.ToInt64(drtax["FKCPostAccID"]);

                    //Get Account & AccGrp
                    for (int i = 0; i < FKAccID.Length; i++)
                    {
                        // Clearing first means rows from the previous account cannot pass the
                        // count check below.
                        dsAcc.Clear();
                        objwsLedger.wsGetUniqueData(FKAccID[i]);
                        if (dsAcc.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drh in dsAcc.Tables[0].Rows)
                            {
                                // The account group of each ledger row is fetched and merged
                                // without a presence check.
                                objwsAccount.wsGetUniqueData(SwilConvert.ToInt64(drh["FKAccGrpID"]));
                                for (int j = 0; j < dsAccGrp.Tables.Count; j++)
                                    dsAccGrpExp.Tables[j].Merge(dsAccGrp.Tables[j]);
                            }

                            //Add into parent
                            for (int j = 0; j < dsAcc.Tables.Count; j++)
                                dsAccExp.Tables[j].Merge(dsAcc.Tables[j]);

                            //Add Station Master
                            CStationID = SwilConvert.ToInt64(dsAcc.Tables[0].Rows[0]["FKStationID"]);
                            // Station and locality come from the first ledger row only. IDs of 0
                            // or less are skipped, and an ID already exported is not fetched
                            // again.
                            if (CStationID > 0)
                            {
                                DataRow[] drStation = dsStationExp.Tables[0].Select("PKID = " + CStationID);
                                if (drStation.Length == 0)
                                {
                                    objwsStation.wsGetUniqueData(CStationID);
                                    dsStationExp.Tables[0].Merge(dsStation.Tables[0]);
                                }
                            }

                            //Add Locality Master
                            CLocalityID = SwilConvert.ToInt64(dsAcc.Tables[0].Rows[0]["FKLocalityID"]);
                            if (CLocalityID > 0)
                            {
                                DataRow[] drLocality = dsLocalityExp.Tables[0].Select("PKID = " + CLocalityID);
                                if (drLocality.Length == 0)
                                {
                                    objwsLocality.wsGetUniqueData(CLocalityID);
                                    dsLocalityExp.Tables[0].Merge(dsLocality.Tables[0]);
                                }
                            }
                        }
                    }
                }

                //Add into parent Account
                for (int i = 0; i < dsTax.Tables.Count; i++)
                    dsTaxExport.Tables[i].Merge(dsTax.Tables[i]);
            }
        }

        /// <summary>
        /// Fetches a market group and merges all its tables, then adds its station and locality
        /// when they are positive and absent. The callers check that the group is missing before
        /// calling it.
        /// </summary>
        private void ExportMktGroup(Int64 MktGrpID, dsMkgMktMaster dsProdMktExp, dsStation dsStationExp, dsLocality dsLocalityExp)
        {
            Int64 CStationID;
            Int64 CLocalityID;
            dsMkgMktMaster dsProdMkt = objWsMfgMkt.dsMkgMktMaster;
            dsStation dsStation = objwsStation.dsStation;
            dsLocality dsLocality = objwsLocality.dsLocality;
            // The lookup refills the objects referenced above. If it returns no rows, both IDs
            // become 0 and nothing more is fetched.
            objWsMfgMkt.wsGetUniqueData(MktGrpID);

            for (int i = 0; i < dsProdMkt.Tables.Count; i++)
                dsProdMktExp.Tables[i].Merge(dsProdMkt.Tables[i]);

            //Add Station Master
            if (dsProdMkt.Tables[0].Rows.Count > 0)
                CStationID = SwilConvert.ToInt64(dsProdMkt.Tables[0].Rows[0]["FKStationID"]);
            else CStationID = 0;

            // Only a positive station ID that is not already in dsStationExp triggers a fetch.
            if (CStationID > 0)
            {
                DataRow[] drStation = dsStationExp.Tables[0].Select("PKID = " + CStationID);
                if (drStation.Length == 0)
                {
                    objwsStation.wsGetUniqueData(CStationID);
                    dsStationExp.Tables[0].Merge(dsStation.Tables[0]);
                }
            }

            //Add Locality Master
            if (dsProdMkt.Tables[0].Rows.Count > 0)
                CLocalityID = SwilConvert.ToInt64(dsProdMkt.Tables[0].Rows[0]["FKLocalityID"]);
            else CLocalityID = 0;

            // Only a positive locality ID that is not already in dsLocalityExp triggers a fetch.
            if (CLocalityID > 0)
            {
                DataRow[] drLocality = dsLocalityExp.Tables[0].Select("PKID = " + CLocalityID);
                if (drLocality.Length == 0)
                {
                    objwsLocality.wsGetUniqueData(CLocalityID);
                    dsLocalityExp.Tables[0].Merge(dsLocality.Tables[0]);
                }
            }
        }
        #endregion
    }
}
