/*
 * Defines a DataSet holding one table named ProductList with 24 columns covering ids, stock
 * counts, prices, units, tax types, status and dates. dsListProduct creates the table and adds it
 * in InitClass. dtListProduct keeps no typed column fields, row class or primary key, so its
 * columns are reached by name.
 */
using System;

namespace VelveMex.DataSets
{
    public class dsListProduct : BrironexDataSet
    {
        private dtListProduct dtListProduct;

        internal override void InitClass()
        {
            // The field is private, so callers reach the table through Tables.
            dtListProduct = new dtListProduct();
            Tables.Add(dtListProduct);
        }
    }

    public class dtListProduct : BrironexDataTable
    {
        public dtListProduct()
        {
            this.TableName = "ProductList";
        }

        internal override void InitClass()
        {
            AddDataColumn("PKProdID", typeof(long), "PKProdID/N");
            AddDataColumn("NameToDisplay", typeof(string), "Product");
            AddDataColumn("Stock", typeof(decimal), "Stock");
            AddDataColumn("MRP", typeof(decimal), "MRP");
            AddDataColumn("SaleRate", typeof(decimal), "Sale Rate");
            AddDataColumn("PurchaseRate", typeof(decimal), "Purchase Rate");
            AddDataColumn("ShelfID", typeof(string), "Shelf");
            AddDataColumn("ProdCatgColor", typeof(string), "ProdCatgColor/N");
            AddDataColumn("Unit1", typeof(string), "Unit 1");
            AddDataColumn("ProdConv1", typeof(decimal), "Contains");
            AddDataColumn("Unit2", typeof(string), "Unit 2");
            AddDataColumn("GroupName", typeof(string), "Marketing Co.");
            AddDataColumn("Vendor", typeof(string), "Manufacturing Co.");
            // Status holds a single char, not a string.
            AddDataColumn("Status", typeof(char), "Status");
            AddDataColumn("DiscDate", typeof(DateTime), "Disc. Date");
            AddDataColumn("IsVirtual", typeof(bool), "Is Virtual");
            AddDataColumn("SalesTaxType", typeof(string), "Sales Tax");
            AddDataColumn("PurchaseTaxType", typeof(string), "Purchase Tax");
            AddDataColumn("Discount", typeof(decimal), "Discount");
            AddDataColumn("FKProdCatgID", typeof(long), "FKProdCatgID/N");
            // The four stock-in-unit columns are int, while Stock itself is decimal.
            AddDataColumn("StockInUnit1", typeof(int), "Stock In Unit1");
            AddDataColumn("StockInUnit2", typeof(int), "Stock In Unit2");
            AddDataColumn("ProdStockInUnit1", typeof(int), "Product Stock In Unit1");
            AddDataColumn("ProdStockInUnit2", typeof(int), "Product Stock In Unit2");

        }
    }
}
