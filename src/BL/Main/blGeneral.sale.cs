using System;
using System.Data;
using GeneralClass;
using SystemClass;

namespace BL.Main
{
    internal partial class blGeneral
    {
        /// <summary>
        /// Writes into each live line (ModeForm other than 2) of a sales data set's Detail table the
        /// unique ids (serial numbers) of its ProdUnique_Mas rows, comma-separated and each once: the
        /// sold rows of the line's product and lot whose OutTrnSrNo is the line's SrNo, as
        /// blTran.SetUniqueIDs does for outward lines of the typed data sets. A line with no such
        /// row gets an empty string.
        /// </summary>
        public void SetUniqueID(DataSet dsInvoice)
        {
            try
            {
                foreach (DataRow dr in dsInvoice.Tables["Detail"].Select("ModeForm <> 2"))
                {
                    string UniqueIDs = "";
                    DataRow[] UniqueRow = dsInvoice.Tables["ProdUnique_Mas"].Select("FKProdID=" + SwilConvert.ToInt64(dr["FKProdID"])
                        + " And FKLotID=" + SwilConvert.ToInt64(dr["FKLotID"]) + " And (OutTrnSrNo=" + SwilConvert.ToInt64(dr["SrNo"])
                        + ") And ModeForm<>2 And (Sold Is Null OR Sold=true) And IsNull(PKProdUniqueID,0)<>0");
                    foreach (DataRow drOutUnique in UniqueRow)
                    {
                        if (!UniqueIDs.Contains(SwilConvert.ToString(drOutUnique["UniqueID"]) + ","))
                        {
                            UniqueIDs = UniqueIDs + SwilConvert.ToString(drOutUnique["UniqueID"]) + ",";
                        }
                    }
                    if (UniqueIDs.Length > 0)
                    {
                        UniqueIDs = UniqueIDs.Substring(0, UniqueIDs.Length - 1);
                    }
                    dr["UniqueID"] = UniqueIDs;
                }
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("NtSaveProper", exc, true, exc.Message, "blGeneral__SetUniqueID");
            }
        }
    }
}
