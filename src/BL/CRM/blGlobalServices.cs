/*
 * Builds named parameter lists for three lookup stored procedures and returns their result sets: a
 * forward autocomplete search by typed prefix, a reverse lookup by ID, and a list of sold unique
 * IDs for a product. The two autocomplete methods unpack a backtick-separated context key into
 * their first five parameters. The unique-list method reads a comma-separated key instead.
 */
using System;
using SystemClass;
using System.Data;
namespace BL.CRM
{
    class blGlobalServices
    {

        public DataSet blGetAutoCompleteData(string prefixText, int count, string contextKey)
        {
            string[] name = { "DataTextField", "DataValueField", "DataTableName", "WhereClause", "OrderByClause", "PrefixText" };
            object[] value = new Object[6];
            // The key is copied part by part into value, so missing parts stay null. A sixth part
            // is overwritten by the prefix or ID, and a seventh throws IndexOutOfRangeException.
            string[] arr = contextKey.Split('`');
            for (int i = 0; i < arr.Length; i++)
            {
                value[i] = arr[i];
            }
            value[value.Length - 1] = prefixText;
            return GlobalConnection.GetDataSet("uspGetAutoCompleteData", name, value);
        }
        public DataSet blGetAutoCompleteReverse(Int64 ID, int count, string contextKey)
        {
            string[] name = { "DataTextField", "DataValueField", "DataTableName", "WhereClause", "OrderByClause", "ID" };
            object[] value = new Object[6];
            string[] arr = contextKey.Split('`');
            for (int i = 0; i < arr.Length; i++)
            {
                value[i] = arr[i];
            }
            value[value.Length - 1] = ID;
            return GlobalConnection.GetDataSet("uspGetAutoCompleteReverse", name, value);
        }

        public DataSet blGetUniqueListByProduct(string prefixText, int count, string contextKey)
        {
            // The key needs at least one comma or arr[1] throws; for example "15,42" sends
            // FKProdID "15" and nUID "42", both as strings.
            string[] arr = contextKey.Split(',');
            string[] name = { "FKProdID", "nUID", "PrefixText" };
            object[] value = { arr[0], arr[1], prefixText };
            return GlobalConnection.GetDataSet("uspGetSoldUniqueIDByProdIDList", name, value);
        }
    }
}
