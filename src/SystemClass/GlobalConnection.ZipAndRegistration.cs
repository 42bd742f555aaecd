/*
 * Provides static helpers on a shared connection class: gzip compression of a text file and back,
 * SQL execution on connections built from the string refreshed by SetConnectionString,
 * registration-code generation, encoding and decoding of client registration details, and a plain
 * comma-separated export and import of DataSet rows. Each query method opens its own
 * SqlConnection, binds inputs through AddParameter, and reports errors raised during execution
 * through GlobalError.ErrorHandling. GeneratePassword relies on OnlyAlpha and OnlyAlphaNum to
 * normalise its inputs. GetClientInfo produces a digit string that SetClientInfo checks against
 * its checksum and unpacks into General's global registration fields. CreateCSVFromDataSet writes
 * lines led by a table name, which CreateDataSetFromCSV uses to route each line back to a table.
 */
namespace SystemClass
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Compression;
    using System.Text;
    using System.Windows.Forms;
    using VelveMex;

    public static partial class GlobalConnection
    {
        /// <summary>
        /// Reads the whole of strPath + ".txt" into one buffer and writes it gzip-compressed to
        /// strPath + ".Zip", replacing any existing file. The GZipStream is created with leaveOpen
        /// true, so the finally block closes it first, which flushes the compressed data, and then
        /// closes the underlying FileStream separately. Errors only reach Debug.Assert, which is
        /// compiled out of release builds, so callers see no failure.
        /// </summary>
        public static void Compress(string strPath)
        {
            string zipPath = "";
            FileStream textFile = null;
            FileStream zipFile = null;
            GZipStream zipStream = null;
            try
            {
                zipPath = strPath + ".Zip";
                // The .Zip file is created or truncated before the .txt is opened, so it exists
                // even when the source cannot be read.
                zipFile = new FileStream(zipPath, FileMode.Create, FileAccess.Write, FileShare.None);
                zipStream = new GZipStream(zipFile, CompressionMode.Compress, true);
                textFile = new FileStream(strPath + ".txt", FileMode.Open, FileAccess.Read, FileShare.Read);
                // The entire source is held in memory at once, so memory use grows with the file
                // size.
                byte[] buffer = new byte[textFile.Length];
                textFile.Read(buffer, 0, buffer.Length);
                textFile.Close();
                // Nulling the reference tells the finally block that this stream is already
                // closed.
                textFile = null;
                zipStream.Write(buffer, 0, buffer.Length);
            }
            catch (Exception e)
            {
                Debug.Assert(false, e.ToString());
            }
            finally
            {
                if (zipStream != null)
                {
                    zipStream.Close();
                    zipStream = null;
                }
                if (zipFile != null)
                {
                    zipFile.Close();
                    zipFile = null;
                }
                if (textFile != null)
                {
                    textFile.Close();
                    textFile = null;
                }
            }
        }

        /// <summary>
        /// Inflates the gzip file at strPath into a file named by replacing ".Zip" with ".Txt", for
        /// example "data.Zip" becomes "data.Txt"; the replacement is case-sensitive. Data is copied
        /// in 4096-byte chunks, and errors only reach Debug.Assert.
        /// </summary>
        public static void Decompress(string strPath)
        {
            FileStream textFile = null;
            FileStream zipFile = null;
            GZipStream zipStream = null;
            int bytesRead = 0;
            try
            {
                zipFile = new FileStream(strPath, FileMode.Open);
                zipStream = new GZipStream(zipFile, CompressionMode.Decompress, true);
                textFile = new FileStream(strPath.Replace(".Zip", ".Txt"), FileMode.Create, FileAccess.Write, FileShare.None);
                byte[] buffer = new byte[0x1000];
                while (true)
                {
                    // Read returns 0 only at the end of the compressed data; a shorter non-zero
                    // read simply writes fewer bytes this pass.
                    bytesRead = zipStream.Read(buffer, 0, buffer.Length);
                    if (bytesRead == 0)
                    {
                        break;
                    }
                    textFile.Write(buffer, 0, bytesRead);
                }
                textFile.Close();
                textFile = null;
            }
            catch (Exception e)
            {
                Debug.Assert(false, e.ToString());
            }
            finally
            {
                if (zipStream != null)
                {
                    zipStream.Close();
                    zipStream = null;
                }
                if (zipFile != null)
                {
                    zipFile.Close();
                    zipFile = null;
                }
                if (textFile != null)
                {
                    textFile.Close();
                    textFile = null;
                }
            }
        }

        /// <summary>
        /// Runs Query with bound parameters inside a transaction and fills a new DataSet with every
        /// result set. When FKFormID is positive and at least one table came back, SetDataToOtherDB
        /// receives the filled DataSet and the same adapter before the commit, and an exception
        /// from it rolls the transaction back. The DataSet is returned on every path, so after an
        /// error it may be empty or partly filled.
        /// </summary>
        public static DataSet ExecuteQuery(string Query, string[] paramArray, object[] valueArray, char ModeForm, int FKFormID)
        {
            DataSet dataSet = new DataSet();
            SetConnectionString();
            SqlConnection selectConnection = new SqlConnection(GlobalConnectionString);
            SqlCommand command = new SqlCommand(Query, selectConnection);
            AddParameter(paramArray, valueArray, command);
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            // The timeout is in seconds, so a query may run for up to 20 minutes.
            command.CommandTimeout = 1200;
            SqlTransaction transaction = null;
            try
            {
                adapter.SelectCommand.Connection.Open();
                // ADO.NET requires a command on a connection with a pending local transaction to
                // carry that transaction, so it must be attached before Fill.
                transaction = adapter.SelectCommand.Connection.BeginTransaction();
                adapter.SelectCommand.Transaction = transaction;
                adapter.Fill(dataSet);
                // The inner try keeps save errors apart from query errors: a failure here is
                // reported with the save message and rolled back, and the outer catch is not
                // reached.
                try
                {
                    if ((FKFormID > 0) && ((dataSet != null) && (dataSet.Tables.Count > 0)))
                    {
                        SetDataToOtherDB(FKFormID, "", "", dataSet, ModeForm, 0L, adapter);
                    }
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    GlobalError.ErrorHandling("NtSaveProper", exception, true, exception.Message, "Problem occurred during execution. Unable to save data.");
                    transaction.Rollback();
                }
            }
            catch (Exception exception2)
            {
                // The transaction is still null when Open or BeginTransaction failed, leaving
                // nothing to roll back.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                GlobalError.ErrorHandling("Exception", exception2, true, exception2.Message, "Problem occur during Execution.");
            }
            finally
            {
                // The connection is closed on every path so it goes back to the pool.
                if (adapter.SelectCommand.Connection.State == ConnectionState.Open)
                {
                    adapter.SelectCommand.Connection.Close();
                }
                command.Dispose();
            }
            return dataSet;
        }

        /// <summary>
        /// Returns the first column of the first row from ExecuteScalar, which is null when there
        /// are no rows and DBNull when that value is null. After a reported error it returns a new
        /// plain object instead, which callers can only tell apart by type. Open runs before the
        /// try, so a connection failure propagates to the caller.
        /// </summary>
        public static object ExecuteClientQueryReturnObject(string Query, string[] paramArray, object[] valueArray)
        {
            object noResult = new object();
            SetConnectionString();
            SqlConnection connection = new SqlConnection(GlobalConnectionString);
            connection.Open();
            SqlCommand command = new SqlCommand(Query, connection);
            AddParameter(paramArray, valueArray, command);
            try
            {
                // The finally block still runs after this return, closing the connection.
                return command.ExecuteScalar();
            }
            catch (Exception exception)
            {
                GlobalError.ErrorHandling("Exception", exception, true, exception.Message, "Problem occurred during Execution.");
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            return noResult;
        }

        /// <summary>
        /// Executes Query as a non-query inside a transaction and returns true after commit, or
        /// false after reporting the error and rolling back. A timeout of 0 means the command waits
        /// without limit. Open and BeginTransaction sit outside the try, so their failures
        /// propagate as exceptions.
        /// </summary>
        public static bool ExecuteClientQueryRtBool(string Query)
        {
            SetConnectionString();
            SqlConnection selectConnection = new SqlConnection(GlobalConnectionString);
            SqlCommand command = new SqlCommand(Query, selectConnection);
            selectConnection.Open();
            SqlTransaction trans = selectConnection.BeginTransaction();
            try
            {
                command.CommandTimeout = 0;
                command.Transaction = trans;
                command.ExecuteNonQuery();
                trans.Commit();
                selectConnection.Close();
            }
            catch (Exception exception)
            {
                GlobalError.ErrorHandling("Exception", exception, true, exception.Message, "Problem occurred during Execution.");
                trans.Rollback();
                selectConnection.Close();
                return false;
            }
            selectConnection = null;
            command = null;
            return true;
        }

        private static void AddParameter(string[] paramArray, object[] valueArray, SqlCommand daCommand)
        {
            if ((paramArray != null) && (valueArray != null))
            {
                for (int i = 0; i < paramArray.Length; i++)
                {
                    if (paramArray[i] != null)
                    {
                        daCommand.Parameters.AddWithValue(paramArray[i], valueArray[i]);
                        daCommand.Parameters[paramArray[i]].Direction = ParameterDirection.Input;
                    }
                }
            }
        }

        /// <summary>
        /// When both inputs are non-empty, computes GeneratePassword with fixed name, address,
        /// station, one user, version "2.2", a fixed flag string, no lock date, "A" locations and
        /// no due date; otherwise returns the fixed "99999999".
        /// </summary>
        public static string GenerateBackupPassword(string mRegNo, string mRegKey)
        {
            if ((GeneralClass.SwilConvert.ToString(mRegNo) != string.Empty) && (GeneralClass.SwilConvert.ToString(mRegKey) != string.Empty))
            {
                return GeneratePassword(mRegNo, "Example Company Pvt. Ltd.", "Main Road", "Sampletown", mRegKey, "A", "2.2", "FFFTFFF", DBNull.Value, "A", DBNull.Value);
            }
            return "99999999";
        }

        /// <summary>
        /// Builds an 8-character registration code. Name and address are reduced to letters, and
        /// the joined text becomes str5. Registration number, users, station, key, version, flags,
        /// lock date, locations and due date are then appended, and every character is folded into
        /// a weighted sum. The sum is turned into digits, mirrored and repeated, and read back in
        /// two-digit pairs mapped to letters and digits. An empty cNoOfLocations selects one
        /// variant, with 1-based positions, yyyyMMdd dates and an 8-digit cut; otherwise positions
        /// are 0-based and dates use format 3 of General.objGl.
        /// </summary>
        public static string GeneratePassword(string mRegNo, string mRegName, string mAddress, string mStation, string mRegKey, string cNoOfUsers, string cVerID, string cExtraFlags, object mLockDate, string cNoOfLocations, object mAscDueDate)
        {
            string str;
            string str2;
            string str3;
            string str4;
            string str5;
            // Ten spaces stand in for an absent date so the field keeps its width.
            string str6 = " ".PadRight(10, ' ');
            double num = 0.0;
            int y = 0;
            mRegName = mRegName.ToUpper();
            mRegName = OnlyAlpha(mRegName, true).Trim();
            mAddress = mAddress.ToUpper();
            mAddress = OnlyAlpha(mAddress, true).Trim();
            str5 = mRegName + mAddress;
            mRegKey = OnlyAlphaNum(mRegKey).ToUpper();
            // OnlyAlphaNum pads its result back to the input length, so this checks the key's
            // length as given; "ABCD-EFGH-IJKL" has 14 characters, becomes "ABCDEFGHIJKL  " and is
            // rejected.
            if ((mRegKey.Length != 12) && (mRegKey.Length != 0x10))
            {
                return "7777_7777";
            }
            if (cVerID != "")
            {
                // Keeps the text up to one character after the first dot, so "2.2" stays "2.2" and
                // "10.5.1" becomes "10.5"; without a dot the first two characters are kept.
                y = cVerID.IndexOf(".");
                if (y >= 0)
                {
                    cVerID = cVerID.Substring(0, (y + 1) + 1).Trim();
                }
                else
                {
                    cVerID = cVerID.Substring(0, 2).Trim();
                }
                cVerID = (cVerID.Substring(cVerID.Length - 2) == ".") ? cVerID.Substring(0, cVerID.Length - 2) : cVerID;
            }
            str5 = OnlyAlpha(str5, true).ToUpper().Trim();
            mStation = OnlyAlpha(mStation, false).ToUpper().Trim();
            // For example "42" becomes "000042".
            mRegNo = mRegNo.PadLeft(6, '0');
            str = str5 + mRegNo + cNoOfUsers + mStation + mRegKey + cVerID + cExtraFlags;
            // DBNull or DateTime.MinValue both mean no date.
            if ((mLockDate != DBNull.Value) && (Convert.ToDateTime(mLockDate) != DateTime.MinValue))
            {
                if (cNoOfLocations == "")
                {
                    str = str + Convert.ToDateTime(mLockDate).Year.ToString() + Convert.ToDateTime(mLockDate).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(mLockDate).Day.ToString().PadLeft(2, '0');
                }
                else
                {
                    str = str + Convert.ToDateTime(mLockDate).GetDateTimeFormats(General.objGl)[3];
                }
            }
            else
            {
                str = str + str6;
            }
            str = str + cNoOfLocations;
            if ((mAscDueDate != DBNull.Value) && (Convert.ToDateTime(mAscDueDate) != DateTime.MinValue))
            {
                if (cNoOfLocations == "")
                {
                    str = str + Convert.ToDateTime(mAscDueDate).Year.ToString() + Convert.ToDateTime(mAscDueDate).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(mAscDueDate).Day.ToString().PadLeft(2, '0');
                }
                else
                {
                    str = str + Convert.ToDateTime(mAscDueDate).GetDateTimeFormats(General.objGl)[3];
                }
            }
            else
            {
                str = str + str6;
            }
            str = str.ToUpper().Trim();
            if (cNoOfLocations == "")
            {
                // Each character adds code × round(sqrt(code), 3) × position × 1534, truncated to
                // int. For example 'A' (65) at position 1 gives 65 × 8.062 × 1534 = 803,862.02,
                // adding 803,862.
                for (y = 1; y <= str.Length; y++)
                {
                    str2 = str.Substring(y - 1, 1);
                    double num3 = GeneralClass.SwilConvert.ToChar(str2);
                    double num4 = Math.Round((double)Math.Round((double)Math.Sqrt((double)Convert.ToChar(str2)), 3), 3);
                    num = Math.Round((double)(num + ((int)((((num3 * num4) * y) * 1534.0)))), 0);
                }
            }
            else
            {
                // Positions start at 0 here, so the first character contributes nothing.
                for (y = 0; y < str.Length; y++)
                {
                    str2 = str.Substring(y, 1);
                    double num5 = GeneralClass.SwilConvert.ToChar(str2);
                    double num6 = Math.Round((double)Math.Round((double)Math.Sqrt((double)Convert.ToChar(str2)), 3), 3);
                    num = Math.Round((double)(num + ((int)((((num5 * num6) * y) * 1534.0)))), 0);
                }
            }
            // Scaled by the code of str5's first character, which is a space (32) when name and
            // address held no letters.
            num *= GeneralClass.SwilConvert.ToChar(str5.Substring(0, 1));
            str3 = num.ToString().Trim().PadRight(8).Trim();
            // Only the empty-locations variant keeps just the first 8 digits.
            if (((cNoOfLocations == "") && (str3.Length > 8)) && (str3.Length > 8))
            {
                str3 = str3.Substring(0, 8);
            }
            str = "";
            y = 0;
            // Builds the reverse of str3, so "1234" gives "4321", and the next step makes
            // "12344321" repeated four times.
            while (y < str3.Length)
            {
                str2 = str3.Substring(str3.Length - (y + 1), 1);
                str = str + str2;
                y++;
            }
            str3 = str3 + str + str3 + str + str3 + str + str3 + str;
            // The empty-locations variant is cut or zero-padded to exactly 50 characters; the
            // other variant is only padded, so it may be longer.
            if (cNoOfLocations == "")
            {
                if (str3.Length > 50)
                {
                    str3 = str3.Substring(0, 50);
                }
                else
                {
                    str3 = str3.PadRight(50, '0');
                }
            }
            else
            {
                str3 = str3.PadRight(50, '0');
            }
            y = 0;
            str4 = "";
            // Each two-digit pair gives one character until eight are collected. A zero pair
            // becomes its offset, plus one in the empty-locations variant. Values below 48 are
            // raised by their own size until they reach at least 65, for example 12 gives 72, 'H'.
            // Values 58–64 gain half, so 60 gives 90, 'Z'; values 91–96 gain a quarter, so 92
            // gives 115, 's'. Results that are not a digit or letter fall back to the pair's first
            // digit.
            while ((str4.Length < 8) && (y < str3.Length))
            {
                str2 = str3.Substring(y, 2);
                int num8 = GeneralClass.SwilConvert.ToInt16(str2);
                if (num8 == 0)
                {
                    num8 = y + ((cNoOfLocations == "") ? 1 : 0);
                }
                if (num8 < 0x30)
                {
                    int num9 = num8;
                    while (num8 < 0x41)
                    {
                        num8 += num9;
                    }
                }
                if ((num8 > 0x39) && (num8 < 0x41))
                {
                    num8 += num8 / 2;
                }
                if ((num8 > 90) && (num8 < 0x61))
                {
                    num8 += num8 / 4;
                }
                if ((((num8 >= 0x30) && (num8 <= 0x39)) || ((num8 >= 0x41) && (num8 <= 90))) || ((num8 >= 0x61) && (num8 <= 0x7a)))
                {
                    str4 = str4 + ((char)num8);
                }
                else
                {
                    str4 = str4 + str2.Substring(0, 1);
                }
                y += 2;
            }
            // If fewer than 8 characters were produced, characters from fixed positions of str5
            // are prefixed one by one.
            if (str4.Length < 8)
            {
                str4 = str5.Substring(2, 1) + str4;
            }
            if (str4.Length < 8)
            {
                str4 = str5.Substring(4, 1) + str4;
            }
            if (str4.Length < 8)
            {
                str4 = str5.Substring(6, 1) + str4;
            }
            if (str4.Length < 8)
            {
                str4 = str5.Substring(1, 1) + str4;
            }
            // ToUpper also folds lowercase letters from the mapping, so the code is
            // case-insensitive.
            return str4.PadRight(8).ToUpper();
        }

        /// <summary>
        /// Keeps characters with codes 65–91 and 97–122, that is A–Z, '[' and a–z, and pads the
        /// result with spaces back to the length of the text it scanned, so callers trim. With
        /// lCompName the first "M/S" (case-sensitive) is replaced by three spaces, and the
        /// character just before it is dropped too: "AB M/S CD" becomes "AB" + "   " + " CD" before
        /// filtering.
        /// </summary>
        public static string OnlyAlpha(string cStr, bool lCompName)
        {
            string str = "";
            char ch;
            if (lCompName)
            {
                int index = cStr.IndexOf("M/S");
                if (index != -1)
                {
                    cStr = ((index > 0) ? cStr.Substring(0, index - 1) : "") + "   " + cStr.Substring(index + 3);
                }
            }
            int length = cStr.Length;
            for (int i = 0; i < length; i++)
            {
                ch = GeneralClass.SwilConvert.ToChar(cStr.Substring(i, 1));
                if (((ch > '@') && (ch < '\\')) || ((ch > '`') && (ch < '{')))
                {
                    str = str + ch;
                }
            }
            return str.PadRight(length);
        }

        /// <summary>
        /// Same filter as OnlyAlpha, also keeping digits 0–9, with no "M/S" handling; the result is
        /// padded back to the input length.
        /// </summary>
        public static string OnlyAlphaNum(string cStr)
        {
            string str = "";
            char ch;
            int length = cStr.Length;
            for (int i = 0; i < length; i++)
            {
                ch = GeneralClass.SwilConvert.ToChar(cStr.Substring(i, 1));
                if (((((ch > '@') && (ch < '\\')) || ((ch > '`') && (ch < '{'))) || ((ch > '/') && (ch < ':'))))
                {
                    str = str + ch;
                }
            }
            return str.PadRight(length);
        }

        /// <summary>
        /// Lays out the name padded to NameLen, a space, the registration number padded to 6, the
        /// key padded to 12 twice around four spaces, the users, the extra flags, the lock date or
        /// ten spaces, the locations and the due date or ten spaces, wrapped by VerTag on both
        /// sides and passed through General.Encrypt. The output is 50 characters with codes 0–49,
        /// then each of the first y encrypted characters as a 3-digit code, then a 9-digit checksum
        /// of code × index; codes 65 and 66 give "065066" and "000000066".
        /// </summary>
        public static string GetClientInfo(int NameLen, ref string VerTag, string mRegNo, string mName, string mRegKey, string cExtraFlag, object mLockDate, string cNoOfUsers, string cNoOfLocations, object mAscDueDate)
        {
            string str;
            string str2;
            string str3 = " ".PadRight(10, ' ');
            int num2;
            int num;
            int num3 = (((NameLen + 9) + 1) + 0x2d) + cExtraFlag.Length;
            // For example NameLen 40 and an 8-character flag string give 40 + 55 + 8 + 10 = 113
            // characters to encode.
            int y = num3 + 10;
            VerTag = VerTag.PadRight(4);
            str = mName.Trim();
            str = (str.PadRight(NameLen) + " " + mRegNo.PadRight(6)) + mRegKey.PadRight(12) + "    " + mRegKey.PadRight(12) + cNoOfUsers + cExtraFlag;
            if (mLockDate != DBNull.Value)
            {
                str = str + Convert.ToDateTime(mLockDate).GetDateTimeFormats(General.objGl)[3];
            }
            else
            {
                str = str + str3;
            }
            str = str + cNoOfLocations;
            if (mAscDueDate != DBNull.Value)
            {
                str = str + Convert.ToDateTime(mAscDueDate).GetDateTimeFormats(General.objGl)[3];
            }
            else
            {
                str = str + str3;
            }
            str2 = VerTag + str + VerTag;
            str = General.Encrypt(str2);
            str2 = "";
            num3 = 0;
            for (num2 = 0; num2 < 50; num2++)
            {
                str2 = str2 + GeneralClass.SwilConvert.ToString((char)num2);
            }
            for (num2 = 0; num2 < y; num2++)
            {
                // If the encrypted text is shorter than y, Substring throws; each failure is
                // reported and that character is left out of both the digits and the checksum.
                try
                {
                    num = GeneralClass.SwilConvert.ToChar(str.Substring(num2, 1));
                    str2 = str2 + GeneralClass.SwilConvert.ToString(num).PadLeft(3, '0');
                    num3 += num * num2;
                }
                catch (Exception exception)
                {
                    GlobalError.ErrorHandling("NtValid", exception, true, exception.Message, "frmBriroNexRetailSys_SaveForm()");
                }
            }
            return (str2 + GeneralClass.SwilConvert.ToString(num3).PadLeft(9, '0'));
        }

        /// <summary>
        /// Reverses GetClientInfo: skips the 50-character prefix, decodes three-digit codes back
        /// into characters while rebuilding the checksum, and blanks the text when the checksum
        /// differs. It then passes the text through General.Encrypt and requires the expected
        /// length and matching version tags at both ends. Any mismatch returns a fixed unregistered
        /// line; otherwise the registration fields and module flags in General are filled and the
        /// body between the tags is returned.
        /// </summary>
        public static string SetClientInfo(int NameLen, string cVerTag, string cExtraFlag, string Temp)
        {
            string str;
            string str2;
            string str3;
            string str4;
            int num;
            int num2;
            int num3;
            int num5;
            int num6 = 0x37;
            int num4 = ((NameLen + num6) + 20) + 10;
            cVerTag = cVerTag.PadRight(4);
            if (Temp != "")
            {
                Temp = Temp.Substring(50);
                // A remaining length of 867 shortens the expected text by one and the body offset
                // by one, and a remaining length of 872 shortens the expected text by ten.
                if (Temp.Length == 0x363)
                {
                    num4--;
                    num6--;
                }
                if (Temp.Length == 0x368)
                {
                    num4 -= 10;
                }
                // Line breaks are removed only after the length checks, so they count toward those
                // lengths.
                Temp = Temp.Replace(GeneralClass.SwilConvert.ToString('\r') + GeneralClass.SwilConvert.ToString('\n'), "");
                str = "";
                num5 = 0;
                for (num = 0; num < num4; num++)
                {
                    num2 = num * 3;
                    num3 = GeneralClass.SwilConvert.ToInt16(Temp.Substring(num2, 3));
                    str = str + ((char)num3);
                    num5 += num3 * num;
                }
                // The nine checksum digits start right after the num4 three-digit codes.
                num3 = GeneralClass.SwilConvert.ToInt32(Temp.Substring(num4 * 3, 9));
                if (num3 != num5)
                {
                    str = "";
                }
                Temp = General.Encrypt(str);
            }
            if ((Temp == "") || (Temp.Length != num4))
            {
                Temp = "";
                str3 = "";
                str2 = "";
                str4 = "";
            }
            else
            {
                str3 = Temp.Substring(0, 4);
                // The body sits between the two 4-character tags and gains 10 characters when the
                // text is longer than 287.
                str2 = Temp.Substring(4, ((NameLen + num6) - 8) + 20 + ((Temp.Length <= 0x11f) ? 0 : 10));
                str4 = Temp.Substring(4 + ((NameLen + num6) - 8) + 20 + ((Temp.Length <= 0x11f) ? 0 : 10), 4);
            }
            if ((str3 != cVerTag) || (str3 != str4))
            {
                str2 = "";
            }
            if (str2 == "")
            {
                return ("** Unregistered Client **".PadRight(NameLen) + "        9999999999999999            FFFF" + cExtraFlag);
            }
            string str5 = "";
            string str6 = "";
            str = str2;
            // Offsets in the body: name 0–39, address 41–190, station 192–211, number 213–218, key
            // 219–230, users 247, flags 248–267, valid-till 268–277, locations 278, due date
            // 279–288.
            General.gblstrRegTo = str.Substring(0, 40);
            General.gblstrRegAddress = str.Substring(0x29, 150);
            General.gblstrRegStation = str.Substring(0xc0, 20);
            General.gblstrRegSrNo = str.Substring(0xd5, 6);
            General.gblstrRegKey = str.Substring(0xdb, 12);
            General.gblstrRegUsers = str.Substring(0xf7, 1);
            str5 = str.Substring(0xf8, 20);
            str6 = str.Substring(0x10c, 10);
            // Dates are parsed with General.objGl; a blank field leaves the earlier global value
            // unchanged.
            if (str6.Trim() != string.Empty)
            {
                General.gbldtValidTill = Convert.ToDateTime(str6, General.objGl);
            }
            if (str.Length > 0x116)
            {
                General.gblstrRegLocations = str.Substring(0x116, 1);
            }
            else
            {
                // Defaults to one location when the body is too short to carry that field.
                General.gblstrRegLocations = "1";
            }
            if (str.Length > 0x117)
            {
                str6 = str.Substring(0x117, 10);
                if (str6.Trim() != string.Empty)
                {
                    General.gbldtAscDueDate = Convert.ToDateTime(str.Substring(0x117, 10), General.objGl);
                }
            }
            // Only the first eight flag characters are read; 'T' turns a module on and any other
            // character turns it off.
            General.gblboolIsWebConfig = str5.Substring(0, 1) == "T";
            General.gblboolIsRetail = str5.Substring(1, 1) == "T";
            General.gblboolIsDistribution = str5.Substring(2, 1) == "T";
            General.gblboolIsManufacturing = str5.Substring(3, 1) == "T";
            General.gblboolIsPayRoll = str5.Substring(4, 1) == "T";
            General.gblboolIsServInv = str5.Substring(5, 1) == "T";
            General.gblboolIsCounterMgmt = str5.Substring(6, 1) == "T";
            General.gblboolIsAccounts = str5.Substring(7, 1) == "T";
            return str2;
        }

        /// <summary>
        /// Writes one line per row across all tables, led by the table name, with a comma after
        /// every cell. Commas and line breaks in values become spaces so each row stays on one line
        /// and keeps its fields; there is no header or quoting, and a null DataSet gives an empty
        /// builder. A table "Item" row (1, "A,B") becomes "Item,1,A B," followed by CR LF.
        /// </summary>
        public static StringBuilder CreateCSVFromDataSet(DataSet dsCSV)
        {
            StringBuilder builder = new StringBuilder();
            string cell = "";
            if (dsCSV != null)
            {
                foreach (DataTable table in dsCSV.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        builder = builder.Append(table.TableName.ToString() + ",");
                        for (int i = 0; i < row.ItemArray.Length; i++)
                        {
                            cell = row[i].ToString();
                            cell = cell.Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ');
                            builder = builder.Append(cell + ",");
                        }
                        builder = builder.Append("\r\n");
                    }
                }
            }
            return builder;
        }

        /// <summary>
        /// Reads the file line by line, taking the text before the first comma as the table name
        /// and ignoring lines for tables not in dsCSV. Each comma-terminated field is assigned by
        /// position, empty fields keep the column default, and text after the last comma is
        /// ignored. Any exception, such as from a line with no comma, is reported and null is
        /// returned, while rows already added stay in the caller's DataSet.
        /// </summary>
        public static DataSet CreateDataSetFromCSV(string Path, DataSet dsCSV)
        {
            DataSet set;
            try
            {
                StreamReader reader = File.OpenText(Path);
                string cell = "";
                int index = 0;
                string val = "";
                val = reader.ReadLine();
                while (val != null)
                {
                    index = val.IndexOf(',');
                    string tableName = val.Substring(0, index);
                    val = val.Substring(index + 1);
                    int columnIndex = 0;
                    if (dsCSV.Tables.Contains(tableName))
                    {
                        DataRow row = dsCSV.Tables[tableName].NewRow();
                        // The row joins the table before its cells are set, so every column must
                        // accept its default or null at that point or the add throws and the
                        // import stops.
                        dsCSV.Tables[tableName].Rows.Add(row);
                        while (val != "")
                        {
                            index = val.IndexOf(',');
                            if (index >= 0)
                            {
                                cell = val.Substring(0, index);
                                if (cell != "")
                                {
                                    // The text is converted to the column's type on assignment;
                                    // invalid text, or more fields than columns, throws and ends
                                    // the import.
                                    row[columnIndex] = cell;
                                }
                                val = val.Substring(index + 1);
                            }
                            else
                            {
                                val = "";
                            }
                            columnIndex++;
                        }
                    }
                    val = reader.ReadLine();
                }
                reader.Close();
                return dsCSV;
            }
            catch (Exception exception)
            {
                GlobalError.ErrorHandling(100L, exception, false, exception.Message, "CreateCSV");
                set = null;
            }
            return set;
        }
    }
}
