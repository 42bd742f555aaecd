/*
 * Reads and writes model baskets as a master and detail pair held in an untyped DataSet, with
 * tables named "Mas" and "Details". Both get methods build a new DataSet, add the two tables and
 * fill each from its own procedure, either for all baskets or for one ID. Saving reads the basket
 * ID from the first "Mas" row and sends the whole DataSet to the add-or-update procedure. Delete
 * calls the database only for a non-zero ID.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BL.Serv
{
    class blModelBasket : blBase
    {
        public DataSet blModelBasketGetAll()
        {
            DataSet dsTemp = new DataSet();
            if (!dsTemp.Tables.Contains("Mas"))
            {
                dsTemp.Tables.Add("Mas");
                // Table names "Mas" and "Details" are what callers and blAddUpdModelBasket rely
                // on.
                SystemClass.GlobalConnection.GetDataTable(dsTemp.Tables["Mas"], "uspGetAllModelBasketMas");
            }
            if (!dsTemp.Tables.Contains("Details"))
            {
                dsTemp.Tables.Add("Details");
                SystemClass.GlobalConnection.GetDataTable(dsTemp.Tables["Details"], "uspGetAllModelBasketDtl");
            }
            return dsTemp;
        }
        public DataSet blModelBasketGetByID(long PKBasketID)
        {
            DataSet dsTemp = new DataSet();
            string[] strName;
            object[] objValue;
            string[] strName1;
            object[] objValue1;
            if (!dsTemp.Tables.Contains("Mas"))
            {
                strName = new string[] { "PKBasketID" };
                objValue = new object[] { PKBasketID };
                dsTemp.Tables.Add("Mas");
                SystemClass.GlobalConnection.GetDataTable(dsTemp.Tables["Mas"], "uspGetByIdModelBasketMas", strName, objValue, false);
            }
            if (!dsTemp.Tables.Contains("Details"))
            {
                strName1 = new string[] { "FKBasketID" };
                objValue1 = new object[] { PKBasketID };
                dsTemp.Tables.Add("Details");
                // Details are filtered by FKBasketID using the same ID as the master lookup.
                SystemClass.GlobalConnection.GetDataTable(dsTemp.Tables["Details"], "uspGetByIdModelBasketDtl", strName1, objValue1, false);
            }
            return dsTemp;
        }
        public long blAddUpdModelBasket (DataSet dsModelBasket)
        {
            long RetValue =0;
            try
            {
                // The existing ID comes from the first "Mas" row, so basket 12 sends 12 and a new
                // basket with ID 0 sends 0. The result is then replaced by the procedure's return
                // value.
                RetValue = GeneralClass.SwilConvert.ToInt64(dsModelBasket.Tables["Mas"].Rows[0]["PKBasketID"]);
                RetValue = SystemClass.GlobalConnection.SetAddDataXML("uspModelBasketAddUpd", dsModelBasket, RetValue, "");
            }
            catch (System.Exception ex)
            {
                // On any failure, including a missing "Mas" table or row, 0 is returned after
                // logging under code 3004.
                RetValue = 0;
                SystemClass.GlobalError.ErrorHandling(3004, ex, true, ex.Message, "blAddUpdModelBasket");
            };
            return RetValue;
        }
        public bool blModelBasketDelete(long PKBasketID)
        {
            // An ID of 0 returns false with no database call.
            if (PKBasketID != 0)
            {
                string[] spParametersName = { "PKBasketID" };
                object[] objParametersValue = { PKBasketID };
                return SystemClass.GlobalConnection.ExecuteSPReturn("uspModelBasketDelete", "tblModelBasket_Mas", spParametersName, objParametersValue);
            }
            else
                return false;
        }
    }
}
