/*
 * Fetches the products of a category and updates a category change on products and, when
 * UpdateTran is set, on their transactions. Database failures end as an empty DataSet or a false
 * result instead of an exception.
 */
using VelveMex.DataSets;
using System;
using System.Data;
using SystemClass;
using ErrorClass;

namespace BL.CommonUI
{
    class blCatgChange:blBase
    {
        public DataSet blGetProdByCatg(long CatgID)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = GlobalConnection.GetDataSet("uspGetProdByCatg", "CatgID", CatgID);
            }
            catch (Exception ex)
            {
                // The error is handled here and not rethrown, so a failed read returns the empty
                // DataSet created above.
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blCatgChange_blGetProdByCatg");
            }
            return ds;
        }
        public bool blUpdateCatgInTran(long CatgID, string StrProduct, bool UpdateTran)
        {
            bool blUpdate = false;
            try
            {
                blUpdate = GlobalConnection.ExecuteSPReturn("uspUpdateCagchange",
                    new string[] { "CatgId", "strProduct", "UpdateTran" }, new object[] { CatgID, StrProduct, UpdateTran });
            }
            catch
            {
                // Any exception from the update ends as false, with nothing logged.
                blUpdate = false;
            }
            return blUpdate;
        }
    }
}
