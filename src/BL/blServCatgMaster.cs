/*
 * Loads, lists, saves and deletes service category records through stored procedures, keeping two
 * instance DataSets and the nUID field as state between calls. blGetUniqueServCatg fills
 * dsServCatg and sets nUID. blAddUpServCatg then saves row 0 of that same DataSet, and
 * blDeleteServCatg deletes whatever key nUID holds, so a record has to be loaded or saved first.
 */
using GeneralClass;
using System;
using System.Data;
using Microsoft.Win32;
using VelveMex;
using System.Windows.Forms;


namespace BL
{
    namespace BLGMS
    {

        public class blServCatgMaster : BL.blBase
        {
            private DataSet dsServCatg = new DataSet();
            private DataSet dsServCatgList = new DataSet();

            public long nUID = 0;


            public DataSet blGetUniqueServCatg(long MainID)
            {
                try
                {
                    nUID = MainID;
                    // The table is created once and reused, so repeated loads fill the same
                    // GMSServCatg_Mas table instead of adding a duplicate.
                    if (!dsServCatg.Tables.Contains("GMSServCatg_Mas"))
                    {
                        dsServCatg.Tables.Add("GMSServCatg_Mas");
                    }
                    SystemClass.GlobalConnection.GetDataTable(dsServCatg.Tables["GMSServCatg_Mas"], "uspGMSServCatgUniqueGet", "MainID", nUID);
                    return dsServCatg;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blMfgMktMaster__blGetAllServ");
                    return dsServCatg;
                }


            }


            public DataSet blGetAllServCatg()
            {
                try
                {
                    // The field is replaced only on success; if the call throws, the catch returns
                    // the previous list or the initial empty DataSet.
                    dsServCatgList = SystemClass.GlobalConnection.GetDataSet("uspGMSServCatgGetAll");
                    dsServCatgList.Tables[0].TableName = "GMSServCatg_Mas";
                    return dsServCatgList;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blServCatgMaster__blGetAllServCatg");
                    return dsServCatgList;

                }
            }

        


            public long blAddUpServCatg()
            {
                // Reads the key from the first table's first row; with no loaded row this throws,
                // and nothing in this method catches it.
                nUID = SwilConvert.ToInt64(dsServCatg.Tables[0].Rows[0]["PKServCatgID"]);

                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspGMSServCatgAddUpd",   dsServCatg, nUID, "tblGMSServCatg_Mas");

                return nUID;
            }
            public Boolean blDeleteServCatg()
            {

                try
                {
                String[] ColumnName = { "ServCatgID" };
                // nUID is 0 if no record was loaded or saved yet, and 0 is then sent as
                // ServCatgID.
                Object[] ColumnValue = { nUID };
                   
                   return  SystemClass.GlobalConnection.ExecuteSPReturn("uspGMSServCatgDelete", "tblGMSServCatg_Mas", ColumnName, ColumnValue);
                }
                catch(Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blServCatgMaster__blDeleteServCatg");
                    return false;
                }

            }
        }


    }
}
