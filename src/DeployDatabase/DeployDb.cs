/*
 * Deploys or upgrades the application's database from embedded SQL resources and script files,
 * with a progress form open while it works. RunUpdateVersion first tests the server. It then backs
 * up an existing database or creates a missing one, and runs sixteen steps in a fixed order:
 * removing dependencies, indexes, keys and constraints, creating and altering tables, table types,
 * functions, views and procedures, loading data and layouts, and re-applying constraints. For an
 * existing database, UpdateStepNo records each finished step, and a string of characters chooses
 * which steps run. Next come script files from the DBSchema folder beside the executable, several
 * only when flags in General are set; CheckSqlVersion supplies the engine edition that adjusts two
 * scripts.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using SystemClass;

using GeneralClass;

// Namespace Declaration
namespace DeployDatabase
{
    // Class Declaration
    public static class DeployDb
    {
        /// <summary>
        /// Returns true only when the server test passed and every step, file script and
        /// stored-procedure call finished without throwing. Remarks holds one character per step,
        /// in the order of the blocks below. A step runs when its character is 'F', and any other
        /// character skips it. Example: with Remarks "TFFF…" the index-0 step is skipped and i
        /// becomes 1. The next step runs, and on an existing database UpdateStepNo then moves i to
        /// 2 and sends StepNo 2.
        /// </summary>
        public static bool RunUpdateVersion(string Remarks)
        {
            bool Success = false;
            // New is set when the database had to be created. It turns off the uspUpdateDeployDate
            // calls and, inside UpdateStepNo, the step recording and the advance of i.
            bool New = false;

            // The form is shown modeless, and its label is rewritten before each step so the
            // current step is visible. It is closed after the try/catch on both the success and
            // the failure path.
            BrironexProgressBarForm frmProgBar = new BrironexProgressBarForm();

            frmProgBar.Text = "Deploying Database..";
            frmProgBar.lblName.Text = "Deploying Database. Please Wait.......";
            frmProgBar.Show();

            Cursor.Current = Cursors.WaitCursor;

            if (Remarks == "")
            {
                // An empty Remarks becomes 25 'F' characters, so all sixteen checked steps run. A
                // null Remarks, or a non-empty one shorter than the index reached, makes Substring
                // throw. The catch below reports that, and the method returns false.
                Remarks = "F".PadRight(25, 'F');
            }

            try
            {
                // Nothing is deployed unless the server test returns true. In that case Success stays
                // false and the form is simply closed.
                if (GlobalConnection.TestConnection() == true)
                {
                    // CheckConnection(false) picks the path. True means the database exists and is
                    // backed up before any change. False means it is created here and New is set.
                    if (GlobalConnection.CheckConnection(false))
                    {
                        frmProgBar.lblName.Text = "Backup Database..";
                        GlobalConnection.RunBackupDb(false);
                    }
                    else
                    {
                        New = true;
                        frmProgBar.lblName.Text = "Creating Database..";
                        GlobalConnection.RunCreateDb();
                    }

                    // Read once, before any step. The value changes the stored procedure script
                    // and the constraint script further down.
                    short MsSqlVersion = CheckSqlVersion();

                    // i is the index into Remarks of the step being checked. A skipped step adds
                    // one to it directly, and a step that runs advances it only through
                    // UpdateStepNo. On a new database UpdateStepNo leaves i unchanged, so after a
                    // step runs, the next check reads the same character again.
                    short i = 0;
                    string[] saParam = { "DeployDate", "StartFlag" };
                    object[] oaParam = { DateTime.Now, true };

                    if (!New)
                    {
                        // Sends the current time with StartFlag true before any step. The matching
                        // call after the file scripts sends StartFlag false.
                        GlobalConnection.ExecuteSP("uspUpdateDeployDate", saParam, oaParam);
                    }


                    // The position of each block fixes which Remarks character controls it.
                    // Inserting, removing or moving a block shifts the meaning of every later
                    // character.
                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Checking Dependencies of User Defined Tables";

                        string strSQL = Properties.Resources.PreDeployUDT;

                        // If this script throws, UpdateStepNo is never reached. The recorded
                        // StepNo then stays at the last step that completed, and the catch ends
                        // the run.
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        // Records this step on an existing database and moves i to the next
                        // character.
                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }

                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Removing Indexes";

                        // Indexes, foreign keys, primary keys and constraints are removed in these
                        // next steps, before the table scripts. The table create and alter steps
                        // that follow therefore run with those removals already done.
                        string strSQL = Properties.Resources.PreDeployIndex;

                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }

                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Removing Foreign Keys";

                        string strSQL = Properties.Resources.PreDeployFK;

                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }

                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Removing Primary Keys";

                        string strSQL = Properties.Resources.PreDeployPK;

                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }

                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Removing Constraints";

                        string strSQL = Properties.Resources.PreDeployConstraint;

                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }

                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Performing Pre Deploy Tasks";

                        string strSQL = Properties.Resources.Script_PreDeployment;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Creating Tables";

                        string strSQL = Properties.Resources.RGCreateTable;

                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Checking Tables for Alteration";

                        string strSQL = Properties.Resources.RGAlterTable;
                        // This step runs two scripts. A failure in the second leaves the first
                        // applied but the step unrecorded.
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        strSQL = Properties.Resources.RGAlterTableExt;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Creating User Defined Tables";

                        string strSQL = Properties.Resources.RGCreateUDTableTypes;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Creating Functions";

                        string strSQL = Properties.Resources.RGCreateAlterFunction;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Creating Views";

                        string strSQL = Properties.Resources.RGCreateAlterViews;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Creating Stored Procedures";

                        string strSQL = Properties.Resources.RGCreateAlterSP;
                        // When the engine edition read earlier is 5, every occurrence of "WITH
                        // ENCRYPTION" is removed from the procedure script before it runs. Any
                        // other value runs the script as stored.
                        if (MsSqlVersion == 5) { strSQL = strSQL.Replace("WITH ENCRYPTION", ""); }
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Creating Default Data";

                        // Default data is inserted before the alteration script for it, and both
                        // must succeed before the step is recorded.
                        string strSQL = Properties.Resources.DefaultData;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        strSQL = Properties.Resources.AlterDefaultData;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Creating Layouts";

                        // Four layout scripts run in sequence within one step, and the step is
                        // recorded only after the last one.
                        string strSQL = Properties.Resources.TransactionDefaultLayouts;
                        GlobalConnection.ExecuteSQLQuery(strSQL);
                        
                        strSQL = Properties.Resources.ListBaseDefaultLayouts;
                        GlobalConnection.ExecuteSQLQuery(strSQL);
                        
                        strSQL = Properties.Resources.MasterDefaultLayouts;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        strSQL = Properties.Resources.RibbonLayout;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Performing Updates on Existing Data";

                        string strSQL = Properties.Resources.UpdateData;
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    if (Remarks.Substring(i, 1) == "F")
                    {
                        frmProgBar.lblName.Text = "Checking Constraints";

                        string strSQL = Properties.Resources.RGAlterConstraints;
                        if (MsSqlVersion == 5)
                        {
                            // For edition 5, both the bracketed and the plain filegroup clause are
                            // removed. Any other value, including the 0 that CheckSqlVersion
                            // returns on an empty result, runs the script unchanged.
                            strSQL = strSQL.Replace("ON [PRIMARY]", "");
                            strSQL = strSQL.Replace("ON PRIMARY", "");
                        }
                        GlobalConnection.ExecuteSQLQuery(strSQL);

                        UpdateStepNo(ref i, New);
                    }
                    else
                    {
                        i++;
                    }


                    // This file is optional and is skipped when absent, unlike the consolidation
                    // script below, whose absence makes File.OpenText throw. It does not depend on
                    // Remarks and runs on every successful path.
                    if (File.Exists(Application.StartupPath + "\\DBSchema\\udfScript.sql") == true)
                    {
                        frmProgBar.lblName.Text = "Creating User Defined Functions";
                        StreamReader SR = File.OpenText(Application.StartupPath + "\\DBSchema\\udfScript.sql");

                        GlobalConnection.ExecuteSQLQuery(SR.ReadToEnd());
                    }

                    string[] saParamFinal = { "DeployDate", "StartFlag" };
                    // Sends StartFlag false with a new timestamp, after all sixteen steps and the
                    // optional file script, and only for an existing database.
                    object[] oaParamFinal = { DateTime.Now, false };

                    if (!New)
                    {
                        GlobalConnection.ExecuteSP("uspUpdateDeployDate", saParamFinal, oaParamFinal);
                    }

                    StringBuilder sb = new StringBuilder();
                    StringBuilder sbr = new StringBuilder();

                    // This file is always required. Its text goes into sb, General.Encrypt fills
                    // sbr from it, and the text of sbr is what gets executed, not the file as
                    // read.
                    StreamReader SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGConsolidation.sql");


                    sb.Append(SRFS.ReadToEnd());

                    General.Encrypt(sb, sbr);
                    SRFS.Close();

                    GlobalConnection.ExecuteSQLQuery(sbr.ToString());



                    // Each of the seven flag blocks below follows one pattern. It reads its file
                    // from DBSchema, transforms it through General.Encrypt and executes the
                    // result. It then calls uspUpdateConnString with a fixed FKFormID and a
                    // connection string from General. The blocks are independent, so any
                    // combination of flags may be set, and they run in the order written.
                    if (General.gblboolUploadOnline)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGUploadOnline.sql");

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        // The FKFormID values run from 10801 to 10808, one per block in order.
                        // Changing a block's number changes which row uspUpdateConnString
                        // receives.
                        object[] oaCol = { 10801, General.gblstrUploadOnlineConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }

                    if (General.gblboolUploadOffline)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGUploadOffline.sql");

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        object[] oaCol = { 10802, General.gblstrUploadOnlineConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }

                    if (General.gblboolUploadAllVouchers)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGUploadAllVouchers.sql");

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        object[] oaCol = { 10803, General.gblstrUploadOnlineConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }

                    if (General.gblboolUploadMvouchers)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGUploadMonthlyVouchers.sql");

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        object[] oaCol = { 10804, General.gblstrUploadOnlineConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }
                    if (General.gblboolDownloadMasters)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGDownloadMasters.sql");

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        // This block passes gblstrDownloadMastersConn. Every other flag block
                        // passes gblstrUploadOnlineConn.
                        object[] oaCol = { 10805, General.gblstrDownloadMastersConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }


                    if (General.gblboolDownloadOffline)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGDownloadOffline.sql");
                        // The builders are created a second time here, after the file is opened.
                        // They are still empty when the file text is appended.
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        object[] oaCol = { 10806, General.gblstrUploadOnlineConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }


                    if (General.gblboolDownloadAllVouchers)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGDownloadAllVouchers.sql");

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        object[] oaCol = { 10807, General.gblstrUploadOnlineConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }


                    if (General.gblboolDownloadMVouchers)
                    {
                        sb = new StringBuilder();
                        sbr = new StringBuilder();

                        SRFS = File.OpenText(Application.StartupPath + "\\DBSchema\\EncRGDownloadMonthlyVouchers.sql");

                        sb.Append(SRFS.ReadToEnd());

                        General.Encrypt(sb, sbr);
                        SRFS.Close();

                        GlobalConnection.ExecuteSQLQuery(sbr.ToString());

                        string[] saCol = { "FKFormID", "ConnString" };
                        object[] oaCol = { 10808, General.gblstrUploadOnlineConn };
                        GlobalConnection.ExecuteSP("uspUpdateConnString", saCol, oaCol);
                    }

                    // The web log update is the last call before Success is set. An exception from
                    // it still makes the method return false, even though every database change
                    // above has already been made.
                    if (GlobalConnection.IsWebNeeded)
                    {
                        GlobalConnection.UpdateWebLog();
                    }

                    // The only assignment of true. An earlier return or a thrown exception leaves
                    // Success false.
                    Success = true;
                }
            }
            catch (System.Exception Ex)
            {
                // Any exception from a step, a file read or a procedure call stops the remaining
                // work. Steps that ran before it stay applied, because this method performs no
                // rollback.
                GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "Problem occurred during execution.");
            }

            // Reached on both paths, since the catch does not rethrow. The form is closed and the
            // cursor restored whether or not the run succeeded.
            frmProgBar.Close();
            Cursor.Current = Cursors.Default;

            return Success;
        }



        /// <summary>
        /// The increment happens inside the argument array, so the value sent as StepNo is the new
        /// i. For example, i = 4 becomes 5 and StepNo 5 is sent. When lNew is true, neither i nor
        /// the server is touched.
        /// </summary>
        private static void UpdateStepNo(ref short i, bool lNew)
        {
            if (!lNew)
            {
                string[] saColUpSP = { "StepNo" };
                object[] oaColUpSP = { (i = ((short)(i + 1))) };
                GlobalConnection.ExecuteSP("uspUpdateDeployStep", saColUpSP, oaColUpSP);
            }
        }

        private static short CheckSqlVersion()
        {
            short i = 0;
            // Asks the server for its engine edition. The single value comes back in the first
            // column of the first row.
            DataSet ODST = GlobalConnection.ExecuteQuery("Select ServerProperty('EngineEdition')");
            if (ODST.Tables.Count > 0 && ODST.Tables[0].Rows.Count > 0)
            {
                // Converted with SwilConvert.ToInt16, so the result compared by the caller is a
                // short.
                i = GeneralClass.SwilConvert.ToInt16(ODST.Tables[0].Rows[0][0]);
            }
            // Stays 0 when the query returns no table or no row. In that case neither edition-5
            // replacement is applied.
            return i;
        }

        /// <summary>
        /// True only when the server test returns true and the target database is not found. A failed
        /// server test also gives false.
        /// </summary>
        public static bool CheckDBNotExist()
        {
            bool Success = false;
            if (GlobalConnection.TestConnection() == true)
            {
                // Uses the same two tests that RunUpdateVersion uses to choose between backup and
                // creation. A true result here matches the path on which that method would set
                // New.
                if (!GlobalConnection.CheckConnection(false))
                {
                    Success = true;
                }
            }
            return Success;
        }
    }
}
