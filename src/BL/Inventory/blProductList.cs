/*
 * Covers the product listing side of the product list class. Each method passes its arguments,
 * together with shared global settings such as the user's location filter, to one or more stored
 * procedures and returns the resulting data set or table. Some search arguments are gated by
 * global flags, so the category, vendor and brand filters are sent only when the matching option
 * is on. The export method combines up to three tables in one data set.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using System.Data;
using VelveMex.DataSets;
using SystemClass;

namespace BL.Inventory
{
    partial class blProductList : blBase
    {
        public DataSet blGetAllProduct(string strFilterProduct)
        {
            DataSet dsGet = new DataSet();
            dsGet = GlobalConnection.GetDataSet(EnumSPNames.uspProductGetAll, new string[] { "StrFilterProduct", "StrFilterProductLocation" },
                     new object[] { strFilterProduct, gblstrUserLocationID });
            return dsGet;
        }

        public DataSet blGetAutoCompleteProduct(string prefixText, int count, string contextKey)
        {
            // contextKey is sent as DataTextField, and the user's location filter limits the
            // results.
            return GlobalConnection.GetDataSet(EnumSPNames.uspProductGetForAutoComplete,
                new string[] { "StrFilterProductLocation", "DataTextField", "PrefixText" },
                new object[] { gblstrUserLocationID, contextKey, prefixText });
        }

        public DataSet blGetAllProductForWeb()
        {
            DataSet dsGet = new DataSet();
            dsGet = GlobalConnection.GetDataSet(SystemClass.EnumSPNames.uspProductGetAllForWeb);
            return dsGet;
        }

        public DataSet blGetProductList(string Prefix, long FKProdCatgID, long FKLocationID, object TrnDate, bool ExcludeVirtualProd, long FKVendorID, int ProductCount)
        {
            DataSet dsProduct = new DataSet();
            // Category and vendor ids are replaced by 0 when their global flags are off. TrnDate
            // passes DBNull through unchanged and otherwise keeps only its date part, so a value
            // at 14:30 becomes midnight of the same day.
            dsProduct = GlobalConnection.GetDataSet(EnumSPNames.uspGetProductList,
                new string[] { "Prefix", "FKProdCatgID", "FKLocationID", "TrnDate", "ExcludeVirtual", "FKVendorID", "ProductCount" },
                new object[] { Prefix, gblboolProdCatgWiseProdList ? FKProdCatgID : 0, FKLocationID, 
                    TrnDate==DBNull.Value ? (object)DBNull.Value : SwilConvert.ToDateTime(TrnDate).Date,
                    ExcludeVirtualProd, gblboolProdVendorWise ? FKVendorID : 0, ProductCount });

            return dsProduct;
        }

        public dsListProduct blGetProdList(string Prefix, long FKProdCatgID, long FKLocationID, object TrnDate, bool ExcludeVirtualProd, long FKVendorID, int ProductCount, string Brand, bool OnlyUniqueIDProducts, string ProdCatgFilter)
        {
            dsListProduct dsListProduct = new dsListProduct();

            string[] Indices = new string[] { "Prefix", "FKProdCatgID", "FKLocationID", "TrnDate", "ExcludeVirtual", "FKVendorID", "ProductCount", "IncludeAlias", "Brand", "OnlyUniqueIDProducts", "ProdCatgFilter","UserLocation" };
            // Uses the same mapping as blGetProductList, plus alias inclusion from a global flag,
            // a Brand that is sent only when brand-wise lists are enabled and is otherwise an
            // empty string, and the user's location filter. The Values array must stay in the same
            // order as Indices.
            object[] Values = new object[] { Prefix, gblboolProdCatgWiseProdList ? FKProdCatgID : 0, FKLocationID, 
                    TrnDate==DBNull.Value ? (object)DBNull.Value : SwilConvert.ToDateTime(TrnDate).Date,
                    ExcludeVirtualProd, gblboolProdVendorWise ? FKVendorID : 0, ProductCount, gblboolIsAliasInProdList,gblboolBrandWiseProdList==true?Brand:"",OnlyUniqueIDProducts,ProdCatgFilter,gblstrUserLocationID };

            // Fills the typed dsListProduct in place instead of returning a new untyped data set.
            GlobalConnection.GetDataSet(dsListProduct, EnumSPNames.uspGetProductList, Indices, Values, true);

            return dsListProduct;
        }

        /// <summary>
        /// This overload asks the same procedure for one product by PKID alone and sends none of
        /// the filter parameters.
        /// </summary>
        public dsListProduct blGetProdList(long PKID)
        {
            dsListProduct dsListProduct = new dsListProduct();

            string[] Indices = new string[] { "PKID" };
            object[] Values = new object[] { PKID };

            GlobalConnection.GetDataSet(dsListProduct, EnumSPNames.uspGetProductList, Indices, Values, true);

            return dsListProduct;
        }

        public DataSet blGetProductForExport(string columnList, string colList, string tableName)
        {
            DataSet dsGet = new DataSet();
            try
            {
                // Table order in the result is fixed: the product export table first, then the
                // table from the lot/location/attribute export procedure for tableName, then the
                // attribute list only when tableName is "Attribute".
                dsGet.Tables.Add(GlobalConnection.GetDataTable(EnumSPNames.uspProductGetAllForExport,
                    new string[] { "mystr" }, new object[] { columnList }));

                dsGet.Tables.Add(GlobalConnection.GetDataTable(TempSPNames.UspLotLocAttForExport,
                    new string[] { "myStr", "table" }, new object[] { colList, tableName }));
                if (tableName == "Attribute")
                {
                    // Copy() detaches the table from the list's own data set, because a DataTable
                    // can belong to only one DataSet.
                    dsGet.Tables.Add(GlobalConnection.GetList(TempTables.tblProdAttr_Mas, "PKProdAttrID", "Attribute").Tables[0].Copy());
                }
            }
            catch (Exception exp)
            {
                // On error the tables added so far are returned, so callers may receive fewer
                // tables than expected.
                GlobalError.ErrorHandling("GettingData", exp, true, exp.Message, "blProductList_blGetProductForExport");
                return dsGet;
            }
            return dsGet;
        }

        public DataTable blGetAllProdLotDtl(string GrpByField,string strFilterProduct, string strFilterLocation, bool NilStockLots)
        {
            return GlobalConnection.GetDataTable(SystemClass.EnumSPNames.uspGetAllProdLotDtl,
                    new string[] { "GrpByField", "strLocationFilter","strProductFilter","StrFilterProductLocation", "NilStockLots" },
                    new object[] { GrpByField, strFilterLocation,strFilterProduct,gblstrUserLocationID, NilStockLots });
        }

        public DataSet blGetAllProdBatchDtlForWeb()
        {
            DataSet dsGet = new DataSet();
            dsGet = GlobalConnection.GetDataSet(SystemClass.EnumSPNames.uspGetAllProdBatchDtlForWeb);
            return dsGet;
        }

        public long blGetProductPrevAlias(string ProdName, string ProdBrand, long CategoryID, long MarketingID, long ManufacturingID)
        {
            // Returns the scalar from the previous-highest-alias procedure for the given name,
            // brand and group ids, converted to a long.
            return GeneralClass.SwilConvert.ToInt64(GlobalConnection.GetScallerValue(SystemClass.EnumSPNames.uspGetPrevHighestAlias,
                new string[] { "ProdName", "ProdBrand", "CategoryID", "MarketingID", "ManufacturingID" },
                new object[] { ProdName, ProdBrand, CategoryID, MarketingID, ManufacturingID }));
        }
    }
}
