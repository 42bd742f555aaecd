/*
 * Saves, loads and deletes daily and monthly target sheets through stored procedures. The two save
 * methods send the whole DataSet through SetAddDataXML and return true only for a positive key.
 * Each load method returns a new DataSet holding a single named table, "Master" or "Target",
 * filled by its procedure. The delete methods pick rows by date or date range and location, and
 * the monthly delete also uses the target type.
 */
using System;
using System.Linq;
using System.Data;
using GeneralClass;
using System.Windows.Forms;
using SystemClass;
using VelveMex.DataSets;

namespace BL.Serv
{
    /// <summary>
    /// Holds no state of its own; every method works only on its arguments.
    /// </summary>
    class blDailyTarget:blBase
    {
        public bool blAddUpdDailyTargetSheet(DataSet dsTarget, long nUID)
        {
            try
            {
                // The incoming nUID is passed as the key and is replaced by the key that comes
                // back; a result of 0 or less means the save did not succeed.
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspDailyTargetMasAddUpd", dsTarget, nUID, "tblDailyTarget_Mas");
                if (nUID > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Errors are reported with code 2004 and shown as false, so callers cannot tell a
                // failed save from an exception.
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blAddUpdDailyTargetSheet");
                return false;
            }

        }

        /// <summary>
        /// No try block here, so a failure while loading reaches the caller.
        /// </summary>
        public DataSet blGetDailyTargetSheet(long nUID)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Master"))
            {
                ds.Tables.Add("Master");
                // The final false argument is passed the same way by every load in this class.
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Master"], "uspGetDailyTargetMas", new string[1] { "PKDailyTargetID" },
                    new object[1] { nUID }, false);
            }
            return ds;
        }

        /// <summary>
        /// Returns the targets for one date and location, in a table named "Target".
        /// </summary>
        public DataSet blGetTargetDateWise(DateTime TargetDate, long FKLocationID)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Target"))
            {
                ds.Tables.Add("Target");
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Target"], "uspGetDailyTargetDateWise", new string[2] { "TargetDate", "FKLocationID" },
                    new object[2] { TargetDate, FKLocationID }, false);
            }
            return ds;
        }

        public bool blAddUpdMonthlyTargetSheet(DataSet dsTarget, long nUID)
        {
            try
            {
                // Same pattern as the daily save, using the monthly procedure and table.
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspMonthlyTargetMasAddUpd", dsTarget, nUID, "tblMonthlyTarget_Mas");
                if (nUID > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blAddUpdMonthlyTargetSheet");
                return false;
            }

        }

        public DataSet blGetMonthlyTargetSheet(long nUID)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Master"))
            {
                ds.Tables.Add("Master");
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Master"], "uspGetMonthlyTargetMas", new string[1] { "PKMonthlyTargetID" },
                    new object[1] { nUID }, false);
            }
            return ds;
        }

        /// <summary>
        /// TargetType is passed as a single char, and the same code must be used when the range is
        /// deleted.
        /// </summary>
        public DataSet blGetMonthlyTargetDateWise(DateTime FromDate, DateTime ToDate, long FKLocationID, char TargetType)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Target"))
            {
                ds.Tables.Add("Target");
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Target"], "uspGetMonthlyTargetDateWise",
                    new string[4] { "FromDate", "ToDate", "FKLocationID", "TargetType" },
                    new object[4] { FromDate, ToDate, FKLocationID, TargetType }, false);
            }
            return ds;
        }

        /// <summary>
        /// Lists the stored monthly target ranges for one target type, in a "Master" table.
        /// </summary>
        public DataSet blGetMonthlyTargetRange(char TargetType)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Master"))
            {
                ds.Tables.Add("Master");
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Master"], "uspGetMonthlyTargetRange",
                    new string[1] { "TargetType" },
                    new object[1] { TargetType }, false);
            }
            return ds;
        }

        /// <summary>
        /// Deletes by the same four keys used to load a monthly range, and returns the procedure's
        /// success flag.
        /// </summary>
        public bool blDeleteMonthlyTarget(DateTime FromDate, DateTime ToDate, long FKLocationID, char TargetType)
        {
            string[] ParName;
            object[] ParValue;
            bool Res;
            try
            {
                ParName = new string[4] { "FromDate", "ToDate", "FKLocationID", "TargetType" };
                ParValue = new object[4] { FromDate, ToDate, FKLocationID, TargetType };
                Res = SystemClass.GlobalConnection.ExecuteSPReturn("uspDeleteMonthlyTarget", ParName, ParValue);
            }
            catch (Exception ex)
            {
                // Any exception is reported with code 2004 and turned into false.
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blDeleteMonthlyTarget");
                Res = false;
            }
            return Res;
        }

        /// <summary>
        /// Deletes the targets for one date and location and returns the procedure's success flag,
        /// or false after a reported exception.
        /// </summary>
        public bool blDeleteDailyTarget(DateTime TargetDate, long FKLocationID)
        {
            string[] ParName;
            object[] ParValue;
            bool Res;
            try
            {
                ParName = new string[2] { "TargetDate", "FKLocationID" };
                ParValue = new object[2] { TargetDate, FKLocationID };
                Res = SystemClass.GlobalConnection.ExecuteSPReturn("uspDeleteDailyTarget", ParName, ParValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blDeleteDailyTarget");
                Res = false;
            }
            return Res;
        }
    }
}
