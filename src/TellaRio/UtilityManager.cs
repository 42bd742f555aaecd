/*
 * Provides AES text encryption and decryption keyed by a token string, a trace logger, a
 * hand-written JSON reader that builds nested dictionaries and lists, a flattener that turns that
 * result into a key/value DataTable, and an auto-upgrade launcher. ParseJSON feeds JsonToTable,
 * and Decrypt feeds gettoken, which strips the NUL characters that Decrypt leaves at the end.
 * updateCheck reads a timestamp from a status file and, when the file is missing or the timestamp
 * is over ten hours old, calls runautoupgrade. The class has no fields, so calls share no state
 * beyond the files they touch.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using ErrorClass;
using System.Reflection;

namespace TellaRio
{
    public class UtilityManager
    {
        /// <summary>
        /// Encrypts the UTF-8 bytes of text with AES in ECB mode with PKCS7 padding and returns
        /// Base64. The key is the UTF-8 bytes of token, and assigning Key overrides the KeySize set
        /// above, so token must encode to 16, 24 or 32 bytes or the assignment throws. Example: 5
        /// bytes of text pad to one 16-byte block, giving 24 Base64 characters; exactly 16 bytes
        /// gain a whole padding block, giving 32 bytes.
        /// </summary>
        public string EnCrypt(string text, string token)
        {
            RijndaelManaged cipher = new RijndaelManaged();
            cipher.BlockSize = 128;
            cipher.KeySize = 128;
            cipher.Padding = PaddingMode.PKCS7;
            cipher.Mode = CipherMode.ECB;
            cipher.Key = Encoding.UTF8.GetBytes(token);
            ICryptoTransform encryptor = cipher.CreateEncryptor();
            MemoryStream to = new MemoryStream();
            CryptoStream writer = new CryptoStream(to, encryptor, CryptoStreamMode.Write);
            byte[] encryptedBytes = Encoding.UTF8.GetBytes(text);
            writer.Write(encryptedBytes, 0, encryptedBytes.Length);
            writer.FlushFinalBlock();
            var encrypteddata = to.ToArray();
            Console.WriteLine("byte :" + encrypteddata[0]);
            return Convert.ToBase64String(encrypteddata);
        }

        /// <summary>
        /// Reverses EnCrypt using the same cipher settings and key rule. Invalid Base64 throws
        /// FormatException, and a wrong key typically fails the PKCS7 padding check with a
        /// CryptographicException.
        /// </summary>
        public string Decrypt(string cryptText, string token)
        {
            RijndaelManaged cipher = new RijndaelManaged();
            cipher.BlockSize = 128;
            cipher.KeySize = 128;
            cipher.Padding = PaddingMode.PKCS7;
            cipher.Mode = CipherMode.ECB;
            cipher.Key = Encoding.UTF8.GetBytes(token);
            ICryptoTransform decryptor = cipher.CreateDecryptor();
            byte[] encryptedBytes = System.Convert.FromBase64String(cryptText);
            // The buffer is as long as the ciphertext, which always exceeds the plaintext, so the
            // unused tail stays zero and becomes NUL characters in the result. For example, 5
            // bytes of plaintext in a 16-byte block leave 11 NULs, which gettoken removes.
            byte[] outputBytes = new byte[encryptedBytes.Length];
            MemoryStream from = new MemoryStream(encryptedBytes);
            CryptoStream reader = new CryptoStream(from, decryptor, CryptoStreamMode.Read);
            reader.Read(outputBytes, 0, outputBytes.Length);
            return Encoding.UTF8.GetString(outputBytes);
        }

        /// <summary>
        /// Appends one line with the three values and the local time to Trace.log in the current
        /// working directory; opening and closing a listener on each call flushes every line at
        /// once.
        /// </summary>
        public void LogTrace(string RequestName, string Requesttype, string data)
        {
          System.Diagnostics.TextWriterTraceListener tw = new System.Diagnostics.TextWriterTraceListener("Trace.log");
          tw.WriteLine("Request Name : " + RequestName + " Request Type :" + Requesttype + " Data :" + data + " Datetime :" + System.DateTime.Now.ToString());
          tw.Close();
        }

        /// <summary>
        /// Flattens ParseJSON's result into rows of a Key/Value table, walking a fixed depth of
        /// nested lists and objects rather than recursing. Type tests go by runtime type name, so
        /// List`1 matches "List" and Dictionary`2 matches "Dictionary". Any exception, such as a
        /// list item that is a plain string failing the cast to a dictionary or a duplicate key in
        /// ParseJSON, ends the walk and returns what was built so far.
        /// </summary>
        public DataTable JsonToTable(string Response)
        {
            DataTable dt = new DataTable();
            try
            {
                Dictionary<string, object> JsonDictionaryData = ParseJSON(Response);
                dt.Columns.Add("Key");
                dt.Columns.Add("Value");
                if (JsonDictionaryData.Count > 0)
                {
                    foreach (var data in JsonDictionaryData)
                    {
                        if (data.Value.GetType().Name.Contains("List"))
                        {
                            List<object> dicdata = (List<object>)data.Value;
                            foreach (object dr in dicdata)
                            {
                                Dictionary<string, object> dtdata = (Dictionary<string, object>)dr;
                                foreach (var drrr in dtdata)
                                {

                                    if (drrr.Value.GetType().Name.Contains("List"))
                                    {

                                        List<object> dicdatarr = (List<object>)drrr.Value;
                                        foreach (object drrr1 in dicdatarr)
                                        {
                                            Dictionary<string, object> dtdatarr = (Dictionary<string, object>)drrr1;
                                            foreach (var drrr2 in dtdatarr)
                                            {
                                                // At the third level a list of objects adds its
                                                // scalar entries and skips deeper lists, a nested
                                                // object adds its entries, and anything else becomes
                                                // a row.
                                                if (drrr2.Value.GetType().Name.Contains("List"))
                                                {
                                                    List<object> dicdatarr1 = (List<object>)drrr2.Value;
                                                    foreach (object drrr3 in dicdatarr1)
                                                    {
                                                        Dictionary<string, object> dtdatarr1 = (Dictionary<string, object>)drrr3;
                                                        foreach (var drrr5 in dtdatarr1)
                                                        {
                                                            if (drrr5.Value.GetType().Name.Contains("List"))
                                                            {

                                                            }
                                                            else
                                                                dt.Rows.Add(drrr5.Key, drrr5.Value);
                                                        }
                                                    }
                                                }
                                                else if (drrr2.Value.GetType().Name.Contains("Dictionary"))
                                                {
                                                    Dictionary<string, object> dicdatarr1 = (Dictionary<string, object>)drrr2.Value;
                                                    foreach (var drrr3 in dicdatarr1)
                                                    {
                                                        if (drrr3.Value.GetType().Name.Contains("List"))
                                                        {
                                                            // A list inside that nested object becomes one row
                                                            // joined by single spaces, e.g. "tags":["x","y"]
                                                            // gives tags / "x y"; an empty list gives an empty
                                                            // string.
                                                            string grpdata = "";
                                                            List<object> dicdatarrdd = (List<object>)drrr3.Value;
                                                            foreach (object grpobj in dicdatarrdd)
                                                            {
                                                                if (grpdata == "")
                                                                    grpdata = grpobj.ToString();
                                                                else if (grpdata !=  "")
                                                                    grpdata = grpdata + " " + grpobj;
                                                           }
                                                            dt.Rows.Add(drrr3.Key, grpdata);
                                                        }
                                                        else
                                                            dt.Rows.Add(drrr3.Key, drrr3.Value);
                                                        
                                                    }
                                                }
                                                else
                                                    dt.Rows.Add(drrr2.Key, drrr2.Value);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        dt.Rows.Add(drrr.Key, drrr.Value);
                                    }
                                }
                            }
                        }
                        else
                            dt.Rows.Add(data.Key, data.Value);
                    }
                }
                return dt;
            }
            catch
            {
                return dt;
            }
        }
       
        /// <summary>
        /// Parses from index 0 and discards the end index. Objects come back as
        /// Dictionary&lt;string, object&gt;, arrays as List&lt;object&gt; and everything else as a
        /// string, so numbers, true, false and null stay as their text.
        /// </summary>
        public Dictionary<string, object> ParseJSON(string json)
        {
            int end;
            return ParseJSON(json, 0, out end);
        }
        
        /// <summary>
        /// A single-pass scanner: token gathers characters, ':' turns it into currentKey, and ','
        /// or '}' stores the pending pair, while '[' starts childArray and ']' stores it. A '{'
        /// other than the one at start recurses, and end receives the index of that object's '}' so
        /// the caller resumes after it. Whitespace outside quotes is not skipped and becomes part
        /// of a key or value. Example: {"a":"b","c":[1,2]} yields a = "b" and c = ["1","2"].
        /// </summary>
        private Dictionary<string, object> ParseJSON(string json, int start, out int end)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();

            bool escape = false;
            bool nextQuote = false;
            bool quote = false;

            string currentKey = null;
            int e;
            StringBuilder token = new StringBuilder();
            Dictionary<string, object> child = null;
            List<object> childArray = null;

            Regex regex_c = new Regex(@"\\u([0-9a-f]{4})", RegexOptions.IgnoreCase);
            int arrayName = 0;
            for (int i = start; i < json.Length; i++)
            {
                char c = json[i];
                // A backslash toggles escape, so a second backslash cancels the first. While
                // escape is on, the next character is appended without being interpreted, and the
                // nextQuote flags below turn escape off after it, leaving sequences like \" in
                // token for DecodeString.
                if (c == '\\') escape = !escape;
                if (!escape)
                {
                    if (c == '\"')
                    {
                        quote = !quote;
                        if (!quote && childArray != null)
                        {
                            childArray.Add(DecodeString(regex_c, token.ToString()));
                            token.Length = 0;
                        }
                        continue;
                    }
                    else if (!quote)
                    {
                        switch (c)
                        {
                            case ',': //Datatype seperator
                                // Outside an array this stores the pending pair, and a repeated
                                // key makes dict.Add throw; inside an array it stores a bare item
                                // such as a number. Quoted items were already stored at their
                                // closing quote with token cleared, so nothing is added twice.
                                if (childArray == null && currentKey != null)
                                {
                                    dict.Add(currentKey, DecodeString(regex_c, token.ToString()));
                                    currentKey = null;
                                    token.Length = 0;
                                }
                                if (childArray != null && token.Length > 0)
                                {
                                    childArray.Add(token.ToString());
                                    token.Length = 0;
                                }
                                continue;
                            case ':': //Key and values seperator
                                currentKey = DecodeString(regex_c, token.ToString());
                                token.Length = 0;
                                continue;
                            case '{': //JSON datatype
                                // The brace at start opens this object and is skipped; a later
                                // brace is a nested object, parsed recursively before i jumps to
                                // its closing brace.
                                if (i != start)
                                {
                                    child = ParseJSON(json, i, out e);
                                    if (childArray != null)
                                        childArray.Add(child);
                                    else
                                    {
                                        dict.Add(currentKey, child);
                                        currentKey = null;
                                    }
                                    i = e;
                                }
                                continue;
                            case '}': //End of currentJSON datatype
                                end = i;
                                if (currentKey != null)
                                {
                                    if (childArray != null)
                                        dict.Add(currentKey, childArray);
                                    else
                                        dict.Add(currentKey, DecodeString(regex_c, token.ToString()));
                                }
                                return dict;
                            case '[':
                                childArray = new List<object>();
                                continue;
                            // Flushes a bare last item and stores the list under currentKey, or
                            // under a generated arrayN name when there is no key, then resets
                            // both.
                            case ']':
                                
                                if (currentKey == null)
                                {
                                    currentKey = "array" + arrayName;
                                    arrayName++;
                                }
                                if (childArray != null && token.Length > 0)
                                {
                                    childArray.Add(token.ToString());
                                    token.Length = 0;
                                }
                                dict.Add(currentKey, childArray);
                                childArray = null;
                                currentKey = null;
                                continue;
                        }
                    }
                }
                token.Append(c);
                
                if (nextQuote)
                    escape = false;
                if (escape == true)
                    nextQuote = true;
                else
                    nextQuote = false;
            }
            end = json.Length - 1;
            return dict;
        }

        private string DecodeString(Regex regex, string str)
        {
            return Regex.Unescape(regex.Replace(str, match => char.ConvertFromUtf32(Int32.Parse(match.Groups[1].Value, NumberStyles.HexNumber))));
        }

        /// <summary>
        /// Decrypts newToken with activationCode as the key and strips Decrypt's NUL tail; a null,
        /// empty or whitespace newToken returns an empty string.
        /// </summary>
        public string gettoken(string newToken, string activationCode)
        {
            string newActivationCode = "";
            if (!string.IsNullOrWhiteSpace(newToken))
                newActivationCode = Decrypt(newToken, activationCode);
            newActivationCode = newActivationCode.Replace("\0", "");
            return newActivationCode;
        }

        /// <summary>
        /// Reads the status file under the executing assembly's directory as text, splits it on '|'
        /// and parses the third field as a date in the current culture. An upgrade runs if the file
        /// is missing or that time is over ten hours ago: a time 13 hours old gives 13 &gt; 10 and
        /// upgrades, while one 9 hours old does not.
        /// </summary>
        public void updateCheck(string MID, string TID)
        {
            string name = AppDomain.CurrentDomain.FriendlyName;
            try
            {
                string filename = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)+"\\TaltalixMoney\\Download\\AutoUpgradestatus.exe";
                if (File.Exists(filename))
                {
                    string createdtime = File.ReadAllText(filename);
                    string[] exfilename = createdtime.Split('|');
                    TimeSpan tt = DateTime.Now - Convert.ToDateTime(exfilename[2].ToString());
                    if (tt.TotalHours > 10)
                    {
                        runautoupgrade(name, MID, TID);
                    }
                }
                else
                {
                    runautoupgrade(name, MID, TID);
                }
            }
            catch(Exception ex)
            {
                // Fewer than three fields, an unparsable date or a failure in runautoupgrade ends
                // up here and goes to the shared error handler instead of propagating.
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.InnerException + "-" + ex.Message, "TALTALIX Money");
            }
        }

        /// <summary>
        /// Writes a one-line batch file that runs the updater with MID and TID joined into one
        /// argument and then, only if the updater exits with code 0, relaunches myapp from the base
        /// directory; it then starts that batch file.
        /// </summary>
        public void runautoupgrade(string myapp,string MID,string TID)
        {
            string filename = "";
            // AutoUpgrade.bat is a relative path, so it is deleted, written and started in the
            // current working directory, which need not be the base directory used inside the
            // command.
            if (System.IO.File.Exists("AutoUpgrade.bat"))
                System.IO.File.Delete("AutoUpgrade.bat");
            // Keeping only letters, digits, underscore and hyphen, with null treated as empty,
            // keeps cmd characters such as & or | out of the batch line; e.g. MID "12 34" and TID
            // "T/9" give the argument MID1234TIDT9.
            MID = Regex.Replace(MID ?? "", "[^A-Za-z0-9_-]", "");
            TID = Regex.Replace(TID ?? "", "[^A-Za-z0-9_-]", "");
            filename = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TellaRioUpdate.exe") + "\" " + "MID" + MID + "TID" + TID;
            filename += " && \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, myapp) + "\"";
            System.IO.File.WriteAllText("AutoUpgrade.bat", filename);
            System.Diagnostics.Process.Start("AutoUpgrade.bat");
        }

    }
}
