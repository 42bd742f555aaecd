/*
 * Handles product registration: it builds and checks license passwords, stores client registration
 * data in the database or in files, and reloads it into global settings. WriteClientInfo and
 * ExportClientInfo both build the client info string through GetClientInfo. WriteClientInfo stores
 * it with the password and business type in one stored procedure call, and ExportClientInfo writes
 * the same three values to files. ReadClientInfo reads them back from the database, from files in
 * the bin folder, or from demo values it first seeds. ImportClientInfo reads the same files from a
 * given folder. Both read paths set the global password and business type and end in
 * SetClientInfo.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using BL;
using ErrorClass;
using System.Data;
using SystemClass;
using System.IO;

namespace BL.Main
{
    class blRegistration
    {
        public blRegistration()
        {

        }
        /// <summary>
        /// This Generates the Password
        /// </summary>
        /// <returns></returns>
        public string GeneratePassword(string mRegNo, string mRegName, string mAddress, string mStation, string mRegKey, string cNoOfUsers, string cVerID, string cExtraFlags, object mLockDate, string cNoOfLocations, object mAscDueDate)
        {
            // Passes every argument unchanged to the shared GeneratePassword and returns its
            // result, with no checks or conversion here.
            return SystemClass.GlobalConnection.GeneratePassword(mRegNo, mRegName, mAddress, mStation, mRegKey, cNoOfUsers, cVerID, cExtraFlags, mLockDate, cNoOfLocations, mAscDueDate);
        }

        /// <summary>
        /// This saves the client information for further use
        /// </summary>
        public void WriteClientInfo(int NameLen, string VerTag, string mRegNo, string mName, string FileName, string mRegKey, string cExtraFlag, object mLockDate, string cNoOfUsers, string cPassword, string cNoOfLocations, string cNoOfBusinessType, object mAscDueDate)
        {
            // VerTag is passed by reference, but any change made to it stays in this method's
            // parameter copy and does not reach the caller.
            string cClientInfo = SystemClass.GlobalConnection.GetClientInfo(NameLen, ref VerTag, mRegNo, mName, mRegKey, cExtraFlag, mLockDate, cNoOfUsers,cNoOfLocations,mAscDueDate);
            // Parameter names pair with values by position, so the three arrays must stay in the
            // same order. ReadClientInfo later reads the stored values by row position in the
            // order client info, password, business type.
            SystemClass.GlobalConnection.ExecuteSP("uspWriteClientInfo", new string[] { "ClientRegInfo", "RegPassword", "RegBType" },
                                                       new object[] { cClientInfo, cPassword, cNoOfBusinessType });
        }

        /// <summary>
        /// This exports the client information for further use
        /// </summary>
        public void ExportClientInfo(string dirPath, int NameLen, string VerTag, string mRegNo, string mName, string FileName, string mRegKey, string cExtraFlag, object mLockDate, string cNoOfUsers, string cPassword, string cNoOfLocations, string cNoOfBusinessType, object mAscDueDate)
        {
            // Builds the client info string with the same arguments as WriteClientInfo, so an
            // export and a database write hold the same content.
            string cClientInfo = SystemClass.GlobalConnection.GetClientInfo(NameLen, ref VerTag, mRegNo, mName, mRegKey, cExtraFlag, mLockDate, cNoOfUsers, cNoOfLocations, mAscDueDate);
            // Creates the folder when it is missing, so the CreateText calls below do not fail on
            // a new export path.
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            // FileName is joined directly to dirPath with no separator, so it must begin with a
            // backslash, as the demo value "\\SWILRETAIL.EXE" does. The other two files add the
            // backslash themselves. CreateText replaces any existing file.
            StreamWriter Sw = File.CreateText(dirPath + FileName);
            // WriteLine adds a CR LF after the text, which the import and read paths remove again.
            Sw.WriteLine(cClientInfo); Sw.Close();
            // These two file names must match the names that ReadClientInfo and ImportClientInfo
            // look for.
            Sw = File.CreateText(dirPath + "\\REGLIC.Sys"); Sw.WriteLine(cPassword); Sw.Close();
            Sw = File.CreateText(dirPath + "\\REGBTYPE.Sys"); Sw.WriteLine(cNoOfBusinessType); Sw.Close();
        }

        /// <summary>
        /// This reads the client information for further use
        /// </summary>
        public string ReadClientInfo(int NameLen, string FileName, string cVerTag, string cExtraFlag,bool ShowMsg)
        {
            // Any exception thrown in the method, including from the database call, makes it
            // return an empty string instead of propagating.
            try
            {
                string cClientInfo = "";
                // Fallback registration files are looked up in the bin subfolder under the
                // executable directory.
                string ExeFilePath = SystemClass.General.gblstrExecutableDir + "\\bin";
                // Check if REGISTRATION is available in DB...
                DataTable cTable = SystemClass.GlobalConnection.GetDataTable("uspReadClientInfo", null, null, ShowMsg);
                // Three cases are handled: no database rows with the bin folder present reads the
                // files; no rows without the folder seeds demo values; any rows are read below.
                if (cTable.Rows.Count == 0 && Directory.Exists(ExeFilePath)) // Not Available in DB...
                {
                    // Read from Reg txt Files and Save in DB...
                    if (File.Exists(ExeFilePath + "\\REGLIC.Sys"))
                    {
                        SystemClass.General.gblstrRegPassword = File.ReadAllText(ExeFilePath + "\\REGLIC.Sys");
                        // Removes every CR LF pair, including the one WriteLine added on export,
                        // so the password is compared without line breaks.
                        SystemClass.General.gblstrRegPassword = SystemClass.General.gblstrRegPassword.Replace(SwilConvert.ToString('\r') + SwilConvert.ToString('\n'), "");
                    }
                    if (File.Exists(ExeFilePath + "\\REGBTYPE.Sys"))
                    {
                        SystemClass.General.gblstrRegBusinessType = File.ReadAllText(ExeFilePath + "\\REGBTYPE.Sys");
                        SystemClass.General.gblstrRegBusinessType = SystemClass.General.gblstrRegBusinessType.Replace(SwilConvert.ToString('\r') + SwilConvert.ToString('\n'), "");
                    }
                    // When the client file is missing, cClientInfo stays empty and SetClientInfo
                    // still receives it.
                    if (File.Exists(ExeFilePath + FileName))
                    {
                        cClientInfo = File.ReadAllText(ExeFilePath + FileName);
                    }
                }
                else if (cTable.Rows.Count == 0)       // For Demo Version only...
                {
                    int NameLength = 212;               // Size of ClientInfo string;
                    string VerTag = SystemClass.General.gblstrVerTag;
                    string RegNo = "R00001";

                    // The name argument is 40 + 1 + 150 + 1 + 20 = 212 characters, which matches
                    // NameLength. The lock date and due date are both 45 days after today. The
                    // extra flags are 20 F characters, users and locations are "1", and the
                    // password and business type are fixed values.
                    this.WriteClientInfo(NameLength, VerTag, RegNo, "DEMO".PadRight(40) + " " + "DEMO".PadRight(150) + " " + "DEMO".PadRight(20), "\\SWILRETAIL.EXE",
                                     "RG123RG123RG", "FFFFFFFF".PadRight(20, 'F'), SwilConvert.ToDateTime(System.DateTime.Now.Date.AddDays(45)), "1", "99999999", "1", "D", SwilConvert.ToDateTime(System.DateTime.Now.Date.AddDays(45)));
                    // Queries again after seeding, so the block below fills the globals from the
                    // newly stored rows. Messages are always shown on this call.
                    cTable = SystemClass.GlobalConnection.GetDataTable("uspReadClientInfo", null, null, true);
                }             
                if (cTable.Rows.Count > 0)  // Available in DB...(For All Versions)
                {
                    // Rows are taken by position: row 0 is the client info, row 1 the password and
                    // row 2 the business type. This order matches the parameters in
                    // WriteClientInfo.
                    cClientInfo = SwilConvert.ToString(cTable.Rows[0]["SysDefValue"]);
                    SystemClass.General.gblstrRegPassword = SwilConvert.ToString(cTable.Rows[1]["SysDefValue"]);
                    SystemClass.General.gblstrRegPassword = SystemClass.General.gblstrRegPassword.Replace(SwilConvert.ToString('\r') + SwilConvert.ToString('\n'), "");
                    SystemClass.General.gblstrRegBusinessType = SwilConvert.ToString(cTable.Rows[2]["SysDefValue"]);
                    SystemClass.General.gblstrRegBusinessType = SystemClass.General.gblstrRegBusinessType.Replace(SwilConvert.ToString('\r') + SwilConvert.ToString('\n'), "");
                }

                // When AppVersion is Changed, Modify ExtraFlags...
                String ReturnString = SystemClass.GlobalConnection.SetClientInfo(NameLen, cVerTag, cExtraFlag, cClientInfo);
                return ReturnString;
            }
            catch
            {
                return "";
            }
        }
        
        


        /// <summary>
        /// Gets the user count
        /// </summary>
        public DataSet blUserCount()
        {
            // Returns the stored procedure's result directly, with no parameters.
            DataSet ds = SystemClass.GlobalConnection.GetDataSet("uspUserCount");
            return ds;
        }

        /// <summary>
        /// This import the client information for further use
        /// </summary>
        public string ImportClientInfo(string dirPath, int NameLen, string FileName, string cVerTag, string cExtraFlag, bool ShowMsg)
        {
            // Same file handling as the bin folder branch of ReadClientInfo, but reading from the
            // caller's folder, with no database lookup and no catch block. Exceptions reach the
            // caller.
            string cClientInfo = "";
            if (Directory.Exists(dirPath))
            {
                if (File.Exists(dirPath + "\\REGLIC.Sys"))
                {
                    SystemClass.General.gblstrRegPassword = File.ReadAllText(dirPath + "\\REGLIC.Sys");
                    SystemClass.General.gblstrRegPassword = SystemClass.General.gblstrRegPassword.Replace(SwilConvert.ToString('\r') + SwilConvert.ToString('\n'), "");
                }
                if (File.Exists(dirPath + "\\REGBTYPE.Sys"))
                {
                    SystemClass.General.gblstrRegBusinessType = File.ReadAllText(dirPath + "\\REGBTYPE.Sys");
                    SystemClass.General.gblstrRegBusinessType = SystemClass.General.gblstrRegBusinessType.Replace(SwilConvert.ToString('\r') + SwilConvert.ToString('\n'), "");
                }

                // As in ExportClientInfo, FileName must begin with a backslash because it is
                // joined to dirPath directly.
                if (File.Exists(dirPath + FileName))
                {
                    cClientInfo = File.ReadAllText(dirPath + FileName);
                }
            }

            // A missing folder or client file still reaches SetClientInfo, with an empty client
            // info string.
            String ReturnString =  SystemClass.GlobalConnection.SetClientInfo(NameLen, cVerTag, cExtraFlag, cClientInfo);

            return ReturnString;
        }


        #region "No Of Users Functionality"
        /// <summary>
        /// Builds a fixed lookup table of 35 rows for user counts 1 to 35, each paired with a
        /// one-character code.
        /// </summary>
        public DataSet blGetNoOfUsersTable()
        {

            DataTable dtb = new DataTable();
            // Both columns are strings, so the integers assigned to Value below are stored as the
            // text "1" to "9".
            dtb.Columns.Add(new DataColumn("DisplayValue", typeof(System.String)));
            dtb.Columns.Add(new DataColumn("Value", typeof(System.String)));

            DataRow Row = dtb.NewRow();

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Single User";
            Row["Value"] = 1;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 2 Users";
            Row["Value"] = 2;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 3 Users";
            Row["Value"] = 3;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 4 Users";
            Row["Value"] = 4;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 5 Users";
            Row["Value"] = 5;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 6 Users";
            Row["Value"] = 6;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 7 Users";
            Row["Value"] = 7;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 8 Users";
            Row["Value"] = 8;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 9 Users";
            Row["Value"] = 9;
            dtb.Rows.Add(Row);

            // From 10 upward the code is a letter: A is 10 and Z is 35, so every code stays one
            // character. Each code's position in the 0-9, A-Z sequence equals the user count, and
            // blGeneratePasswordVELSATRO relies on this.
            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 10 Users";
            Row["Value"] = "A";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 11 Users";
            Row["Value"] = "B";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 12 Users";
            Row["Value"] = "C";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 13 Users";
            Row["Value"] = "D";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 14 Users";
            Row["Value"] = "E";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 15 Users";
            Row["Value"] = "F";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 16 Users";
            Row["Value"] = "G";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 17 Users";
            Row["Value"] = "H";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 18 Users";
            Row["Value"] = "I";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 19 Users";
            Row["Value"] = "J";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 20 Users";
            Row["Value"] = "K";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 21 Users";
            Row["Value"] = "L";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 22 Users";
            Row["Value"] = "M";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 23 Users";
            Row["Value"] = "N";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 24 Users";
            Row["Value"] = "O";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 25 Users";
            Row["Value"] = "P";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 26 Users";
            Row["Value"] = "Q";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 27 Users";
            Row["Value"] = "R";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 28 Users";
            Row["Value"] = "S";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 29 Users";
            Row["Value"] = "T";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 30 Users";
            Row["Value"] = "U";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 31 Users";
            Row["Value"] = "V";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 32 Users";
            Row["Value"] = "W";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 33 Users";
            Row["Value"] = "X";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 34 Users";
            Row["Value"] = "Y";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi User - 35 Users";
            Row["Value"] = "Z";
            dtb.Rows.Add(Row);

            // Marks every added row as Unchanged, so the table carries no pending additions.
            dtb.AcceptChanges();

            DataSet ds = new DataSet();
            ds.Tables.Add(dtb);

            return ds;
        }

        #endregion

        #region "No Of Locations Functionality"
        /// <summary>
        /// Uses the same one-character coding as the users table, with Single Location as 1 and Z
        /// as 35 locations.
        /// </summary>
        public DataSet blGetNoOfLocTable()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add(new DataColumn("DisplayValue", typeof(System.String)));
            dtb.Columns.Add(new DataColumn("Value", typeof(System.String)));
            DataRow Row = dtb.NewRow();

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Single Location";
            Row["Value"] = 1;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 2 Locations";
            Row["Value"] = 2;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 3 Locations";
            Row["Value"] = 3;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 4 Locations";
            Row["Value"] = 4;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 5 Locations";
            Row["Value"] = 5;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 6 Locations";
            Row["Value"] = 6;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 7 Locations";
            Row["Value"] = 7;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 8 Locations";
            Row["Value"] = 8;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 9 Locations";
            Row["Value"] = 9;
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 10 Locations";
            Row["Value"] = "A";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 11 Locations";
            Row["Value"] = "B";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 12 Locations";
            Row["Value"] = "C";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 13 Locations";
            Row["Value"] = "D";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 14 Locations";
            Row["Value"] = "E";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 15 Locations";
            Row["Value"] = "F";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 16 Locations";
            Row["Value"] = "G";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 17 Locations";
            Row["Value"] = "H";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 18 Locations";
            Row["Value"] = "I";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 19 Locations";
            Row["Value"] = "J";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 20 Locations";
            Row["Value"] = "K";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 21 Locations";
            Row["Value"] = "L";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 22 Locations";
            Row["Value"] = "M";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 23 Locations";
            Row["Value"] = "N";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 24 Locations";
            Row["Value"] = "O";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 25 Locations";
            Row["Value"] = "P";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 26 Locations";
            Row["Value"] = "Q";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 27 Locations";
            Row["Value"] = "R";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 28 Locations";
            Row["Value"] = "S";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 29 Locations";
            Row["Value"] = "T";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 30 Locations";
            Row["Value"] = "U";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 31 Locations";
            Row["Value"] = "V";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 32 Locations";
            Row["Value"] = "W";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 33 Locations";
            Row["Value"] = "X";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 34 Locations";
            Row["Value"] = "Y";
            dtb.Rows.Add(Row);

            Row = dtb.NewRow();
            Row["DisplayValue"] = "Multi Location - 35 Locations";
            Row["Value"] = "Z";
            dtb.Rows.Add(Row);

            dtb.AcceptChanges();

            DataSet ds = new DataSet();
            ds.Tables.Add(dtb);

            return ds;
        }
        #endregion


        #region "Registration Functionality"
        public DataSet blGetRegInfo(string RegNo, long UserID)
        {
            // Returns the stored procedure's DataSet for the given registration number and user.
            return SystemClass.GlobalConnection.GetDataSet("uspGetRegInfo", new string[] { "RegNo", "UserID" },
                                                                                   new object[] { RegNo, UserID });
        }

        public long blSetRegInfo(VelveMex.BrironexDataSet dsInfo)
        {
            // Saves the dataset through SetAddDataXML against tblCustomerReg_Mas.
            // Convert.ToChar("A") yields the single character 'A'. The returned long is passed
            // straight back.
            return SystemClass.GlobalConnection.SetAddDataXML("uspRegInfoAddUpd", dsInfo, 0, System.Convert.ToChar("A"), "tblCustomerReg_Mas");
        }

        public string blValidateKey(string RegNo, string RegKey)
        {
            // Returns the stored procedure's string result for the number and key pair. The last
            // argument is an empty string.
            return SystemClass.GlobalConnection.ExecuteSPReturnString("uspValidateKey", new string[] { "RegNo", "RegKey" },
                                                                               new object[] { RegNo, RegKey },"");
        }

        #endregion

        /// <summary>
        /// Generate Password For VELSATRO...
        /// </summary>
        /// <returns></returns>
        public string blGeneratePasswordVELSATRO(string mRegNo, string mRegName, string mCompanyName, string mStation, string mRegKey, string cNoOfUsers, string cVerID, string cExtraFlags, object mLockDate, string cNoOfLocations, object mAscDueDate)
        {
            // Val holds the digits 0 to 9, then the letters A to Z, which is 36 entries. An
            // entry's index is the number its code stands for.
            string[] Val = new string[] { "0","1","2","3",
                                            "4","5","6","7",
                                            "8","9","A","B","C",
                                            "D","E","F","G","H",
                                            "I","J","K","L","M",
                                            "N","O","P","Q","R",
                                            "S","T","U","V","W",
                                            "X","Y","Z"};

            string NoOfConn = cNoOfUsers;
            // Ch counts the entries before the first match. For example, "7" gives 7 and "C" gives
            // 12. A code not in Val, such as a lowercase letter or an empty string, runs the loop
            // to the end and gives 36.
            int Ch = 0;
            foreach (string i in Val)
            {
                if (i == cNoOfUsers)
                {
                    break;
                }
                Ch = Ch + 1;
            }
            // Replaces the one-character code with its decimal index as text, so "A" becomes "10".
            // The value assigned to NoOfConn above is never used.
            NoOfConn = SwilConvert.ToString(Ch);

            // Only indexes 0, 1 and 2 are changed back to letters. All others, such as "10" or
            // "36", go on as numeric text.
            if (NoOfConn == "0")        // L -> 35 Users...
            {
                NoOfConn = "L";
            }
            else if (NoOfConn == "1")   // S -> Single User...
            {
                NoOfConn = "S";
            }
            else if (NoOfConn == "2")   // D -> Demo...
            {
                NoOfConn = "D";
            }

            string cName = "";
            // An empty company name falls back to the registration name, which makes the
            // comparison below always true.
            if (mCompanyName == "")
            {
                cName = mRegName;
            }
            else
            {
                cName = mCompanyName;
            }

            // Compares the alphabetic-only, upper-cased and trimmed forms of both names. When they
            // match, the first two extra-flag characters become "FF", so "0A12" becomes "FF12".
            // cExtraFlags must be at least two characters long, or Substring throws.
            if (SystemClass.GlobalConnection.OnlyAlpha(mRegName, true).ToUpper().Trim() == SystemClass.GlobalConnection.OnlyAlpha(cName, true).ToUpper().Trim())
            {
                cExtraFlags = "FF" + cExtraFlags.Substring(2);
            }

            // The chosen name is passed in the address position, the converted user code in the
            // users position, and an empty string in place of the location count.
            return SystemClass.GlobalConnection.GeneratePassword(mRegNo, mRegName, cName, mStation, mRegKey, NoOfConn, cVerID, cExtraFlags, mLockDate, "", mAscDueDate);

        }
    }
}
