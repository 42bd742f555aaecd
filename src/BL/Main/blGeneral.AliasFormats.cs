using System;
using System.Data;
using VelveMex.DataSets;

namespace BL.Main
{
    internal partial class blGeneral
    {
        #region Alias

        /// <summary>
        /// The next numeric code of an alias column, worked out by the masters' own blGetNewAlias
        /// (uspGetAlias) for the table and column given.
        /// </summary>
        public string blGetAlias(string TableName, string ColumnName)
        {
            return new blAliasOf(TableName, ColumnName).blGetNewAlias();
        }

        private class blAliasOf : blMaster
        {
            public blAliasOf(string TableName, string ColumnName)
            {
                TranTableName = TableName;
                AliasColName = ColumnName;
            }
        }

        #endregion

        #region Packing

        /// <summary>
        /// The packing products that go with the lines of an invoice (uspPackingDtlGet, sent the
        /// whole invoice as XML, as blTran does).
        /// </summary>
        public DataSet blProdPackingDtlGet(DataSet dsInvoice)
        {
            dsPacking tmpdsPacking = new dsPacking();
            SystemClass.GlobalConnection.GetDataSet(tmpdsPacking, "uspPackingDtlGet", new string[] { "AddData" }, new object[] { dsInvoice.GetXml() }, true);
            return tmpdsPacking;
        }

        #endregion

        #region Format Updates

        /// <summary>
        /// The formats published for this client and not yet taken (PKClientFormatID, FormatType,
        /// FormatXML, DocumentAlias, DocumentName).
        /// </summary>
        public DataSet blCheckUpdates()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspClientFormatGetPending");
        }

        /// <summary>
        /// Marks one published format as taken, so it is not offered again.
        /// </summary>
        public bool blUpdateProcessed(Int64 PKClientFormatID)
        {
            string[] paramName = { "PKClientFormatID" };
            object[] paramValue = { PKClientFormatID };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspClientFormatSetProcessed", paramName, paramValue);
        }

        #endregion
    }
}
