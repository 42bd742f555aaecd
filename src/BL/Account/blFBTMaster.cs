/*
 * Loads, saves and deletes one FBT record and its detail rows through stored procedures on
 * SystemClass.GlobalConnection. blGetFBT fills a "Transaction" table and then a "Detail" table for
 * one ID in a new DataSet. The two list methods return whole DataSets, blSetFBT sends an edited
 * set back, and blFBTDelete removes a record by ID.
 */
using GeneralClass;
using BL.Main;
using System.Data;
using System.Data.SqlClient;
using VelveMex;
using System;

namespace BL.Account
{
    public class blFBTMaster : blBase
    {
        public DataSet blGetFBT(long FBTID)
        {
            DataSet dsFBT = new DataSet();

            // Both loads share one try block. If the Detail load fails after Transaction was
            // filled, the error is reported with code 124 and the set is returned as it stands.
            try
            {
                blGetFBTTrnGet(dsFBT, FBTID);
                blGetFBTDtlGet(dsFBT, FBTID);

            }
            catch (System.Exception ex)
            {

                SystemClass.GlobalError.ErrorHandling(124, ex, true, ex.Message, "blFBTMaster__blGetFBT");
            }

            return dsFBT;

        }
        public void blGetFBTTrnGet(DataSet dsFBT, long FBTID)
        {
            // The table is added only when missing, so the same DataSet can be refilled without a
            // duplicate table name.
            if (!dsFBT.Tables.Contains("Transaction"))
                dsFBT.Tables.Add("Transaction");

            SystemClass.GlobalConnection.GetDataTable(dsFBT.Tables["Transaction"], "uspFBTTrnGet", "MainID", FBTID);

        }

        public void blGetFBTDtlGet(DataSet dsFBT, long FBTID)
        {
            if (!dsFBT.Tables.Contains("Detail"))
                dsFBT.Tables.Add("Detail");

            SystemClass.GlobalConnection.GetDataTable(dsFBT.Tables["Detail"], "uspFBTDtlGet", "MainID", FBTID);
            // These defaults apply to rows added later, so new detail rows start with ModeForm,
            // PrevModeForm and FKAccountID at 0 rather than DBNull.
            dsFBT.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;
            dsFBT.Tables["Detail"].Columns["PrevModeForm"].DefaultValue = 0;
            dsFBT.Tables["Detail"].Columns["FKAccountID"].DefaultValue = 0;
        }



        public DataSet blGetFBTAllAccount()
        {
            DataSet dsFBT = new DataSet();
            try
            {
                dsFBT = SystemClass.GlobalConnection.GetDataSet("uspGetFBTAllAccount");


            }
            catch (System.Exception ex)
            {

                SystemClass.GlobalError.ErrorHandling(124, ex, true, ex.Message, "blFBTMaster__blGetFBTAllAccount");
            }
            return dsFBT;
        }

        public Int64 blSetFBT(DataSet dsFBT, int nDevMode)
        {

            // The ID is read from PKFBTID in the first row of the first table, so that row must
            // exist. The value SetAddDataXML returns replaces it and is passed back to the caller.
            long FBTID = SwilConvert.ToInt64(dsFBT.Tables[0].Rows[0]["PKFBTID"]);
            FBTID = SystemClass.GlobalConnection.SetAddDataXML("uspFBTAddUpd", dsFBT, FBTID, "tblFBT_Mas");
            return FBTID;
        }

        public bool blFBTDelete(long FBTID)
        {

            return SystemClass.GlobalConnection.ExecuteSPReturn("uspFBTDelete", "tblFBT_Mas", new string[] { "FBTID" }, new object[] { FBTID });
        }

        public DataSet blGetFBTAll()
        {
            DataSet dsFBT = new DataSet();
            try
            {
                dsFBT = SystemClass.GlobalConnection.GetDataSet("uspFBTGetAll");


            }
            catch (System.Exception ex)
            {

                SystemClass.GlobalError.ErrorHandling(124, ex, true, ex.Message, "blFBTMaster__blGetFBTAll");
            }
            return dsFBT;
        }
    }
}
