/*
 * Reads and saves points adjustments through stored procedures. The master data always sits in a
 * table named Master. The two getters add that table and fill it. blPointsAdjAddUpd expects a
 * DataSet of the same shape, with at least one Master row carrying PKPointsAdjID.
 */
using System;
using System.Linq;
using System.Data;
using SystemClass;
using GeneralClass;

namespace BL.Serv
{
    /// <summary>
    /// Each getter builds a fresh DataSet, so callers never share results.
    /// </summary>
    class blPointsAdj : blBase
    {
        #region Get Data By ID
        public DataSet blGetPointsAdjByID(long PointsAdjID)
        {
            DataSet dsPointsAdj = new DataSet();
            // On a newly created DataSet the Master table is not present yet, so this branch runs
            // on every call.
            if (!dsPointsAdj.Tables.Contains("Master"))
            {
                dsPointsAdj.Tables.Add("Master");
                string[] strParam = { "PKPointsAdjID" };
                object[] objValue = { PointsAdjID };
                // The ID is sent as PKPointsAdjID. The name and value arrays pair by position.
                SystemClass.GlobalConnection.GetDataTable(dsPointsAdj.Tables["Master"], "uspGetPointsAdjByID", strParam, objValue, false);
            }
            return dsPointsAdj;
        }
        #endregion

        #region Get All Data
        public DataSet blGetPointsAdjAll()
        {
            DataSet dsPointsAdj = new DataSet();
            if (!dsPointsAdj.Tables.Contains("Master"))
            {
                dsPointsAdj.Tables.Add("Master");
                // Fills Master with every adjustment and sends no parameters.
                SystemClass.GlobalConnection.GetDataTable(dsPointsAdj.Tables["Master"], "uspGetPointsAdjAll");
            }
            return dsPointsAdj;
        }
        #endregion

        #region Add Upd
        public Int64 blPointsAdjAddUpd(DataSet dsPointsAdj)
        {
            Int64 nReturnID = 0;
            try
            {
                // The ID is read from the first Master row before saving. If the save throws, 0 is
                // returned. If the read itself fails, 0 is returned.
                nReturnID = SwilConvert.ToInt64(dsPointsAdj.Tables["Master"].Rows[0]["PKPointsAdjID"]);
                // For example, a first row with PKPointsAdjID 42 sends 42 as the current ID, and
                // the ID the save returns replaces it.
                nReturnID = SystemClass.GlobalConnection.SetAddDataXML("uspPointsAdjAddUpd", dsPointsAdj, nReturnID, "tblPointsAdj_Mas");
            }
            catch (Exception ex)
            {
                nReturnID = 0;
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blPointsAdj");
            }
            return nReturnID;
        }
        #endregion

    }
}
