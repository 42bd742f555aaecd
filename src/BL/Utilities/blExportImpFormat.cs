/*
 * Wraps stored-procedure calls that read, add, update and delete export/import format records, and
 * rewrites connection-string blocks inside a format text. Each data method puts parameter names
 * and values into two arrays in matching order and passes them to GlobalConnection. Exceptions go
 * to GlobalError.ErrorHandling and are not rethrown, so callers get a default result instead:
 * false, an empty string, or the dataset as it already stood. SetFormat works only on the text and
 * the global connection settings, and it calls no procedure.
 */
using System;
using System.Linq;
using SystemClass;
using GeneralClass;
namespace BL.Utilities
{
   internal class blExportImpFormat:blBase
    {
       public long nUID;
       /// <summary>
       /// Lives as long as the instance. blGetUniqueFormat creates its "Format_Mas" table once,
       /// refills it on later calls and returns this same dataset object each time.
       /// </summary>
       System.Data.DataSet dsExportFormat = new System.Data.DataSet();
       public System.Data.DataSet blGetUniqueFormat(long FormatID)
       {
           try
           {
               // Records the requested ID before the fetch, so it is set even if the fetch then
               // fails.
               nUID = FormatID;
               // Without this check, a second call would try to add a table with a name already in
               // the dataset, which DataSet rejects.
               if (!dsExportFormat.Tables.Contains("Format_Mas"))
               {
                   dsExportFormat.Tables.Add("Format_Mas");
               }
               SystemClass.GlobalConnection.GetDataTable(dsExportFormat.Tables["Format_Mas"], "uspFormatUniqueGet","MainID", FormatID);
           }
           catch (System.Exception nrError)
           {
               SystemClass.GlobalError.ErrorHandling("GettingData", nrError, true, nrError.Message, "blExportImpFormat_blGetUniqueFormat");
           }
           return dsExportFormat;
       }
       public string blGetDefaultFormat(string FormatName,string TranAlias)
       {
           string strResult = "";
           try
           {
               string[] sParams = { "FormatName", "TranAlias" };
               object[] oParams = { FormatName, TranAlias };
               // The empty strResult is also passed as the call's default value. After an
               // exception the method likewise returns an empty string.
               strResult = SystemClass.GlobalConnection.ExecuteSPReturnString("uspGetDefaultFormat", sParams, oParams,strResult);
                return strResult;
           }
           catch (System.Exception Ex)
           {
               SystemClass.GlobalError.ErrorHandling("GettingData",Ex, true, Ex.Message, "blExportImpFormat_blGetUniqueFormat");
               return strResult;
           }
       }
       public bool blFormatUpdate(string Format,long FormatID)
       {
           bool bSave = false;
           try
           {
               string[] sParams = { "Format","FormatID" };
               object[] oParams = { Format,FormatID};
               // 0m is the default return value. A converted result greater than zero counts as
               // saved, so zero or a negative result gives false.
               bSave = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturn("uspFormatUpdate", sParams, oParams, 0m)) > 0;
           }
           catch (Exception exp)
           {
               SystemClass.GlobalError.ErrorHandling("NtSaveProper", exp, true, exp.Message, "blExportImpFormat_blFormatUpdate");
           }
           return bSave;
       }
       /// <summary>
       /// Calls the same procedure as the two-argument overload but also sends TranName and
       /// IsDefault.
       /// </summary>
       public bool blFormatUpdate(string Format,string TranName,long FormatID,bool IsDefault)
       {
           bool bSave = false;
           try
           {
               string[] sParams = { "TranName","Format","FormatID","IsDefault" };
               object[] oParams = { TranName,Format,FormatID,IsDefault };
               bSave = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturn("uspFormatUpdate", sParams, oParams, 0m)) > 0;
           }
           catch (Exception exp)
           {
               SystemClass.GlobalError.ErrorHandling("NtSaveProper", exp, true, exp.Message, "blExportImpFormat_blFormatUpdate");
           }
           return bSave;
       }
       public bool blFormatAdd(string Format,string TranName,string Alias, string FormatName, bool IsDefault)
       {
           bool bSave = false;
           try
           {
               string[] sParams = { "Format", "FormatName", "UserID", "TranName","Alias","IsDefault" };
               // UserID comes from the global session value, not from the caller.
               object[] oParams = { Format, FormatName, SystemClass.General.gblstrUserID, TranName,Alias,IsDefault };
               bSave = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturn("uspFormatAdd", sParams, oParams, 0m)) > 0;
           }
           catch (Exception exp)
           {
               SystemClass.GlobalError.ErrorHandling("NtSaveProper", exp, true, exp.Message, "blExportImpFormat_blFormatUpdate");
           }
           return bSave;
       }
       /// <summary>
       /// Calls the same insert procedure as the overload above but leaves out TranName and
       /// IsDefault.
       /// </summary>
       public bool blFormatAdd(string Format, string Alias, string FormatName)
       {
           bool bSave = false;
           try
           {
               string[] sParams = { "Format", "FormatName", "UserID","Alias" };
               object[] oParams = { Format, FormatName, SystemClass.General.gblstrUserID,Alias };
               bSave = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturn("uspFormatAdd", sParams, oParams, 0m)) > 0;
           }
           catch (Exception exp)
           {
               SystemClass.GlobalError.ErrorHandling("NtSaveProper", exp, true, exp.Message, "blExportImpFormat_blFormatUpdate");
           }
           return bSave;
       }
       public void blFormatDelete(long PKFormatID)
       {
           try
           {
               string[] sParams = { "PKFormatID" };
               object[] oParams = { PKFormatID };
               // The procedure's result is discarded, so the caller gets no sign of whether a row
               // was deleted.
               SystemClass.GlobalConnection.ExecuteSPReturn("uspFormatDelete", sParams, oParams);
           }
           catch (Exception nrError)
           {
               SystemClass.GlobalError.ErrorHandling("DelNtPoss", nrError, true, nrError.Message, "blExportImpFormat_blFormatDelete");
           }
       }
       /// <summary>
       /// Takes Format by reference and replaces each ConnectionString block with one built from
       /// the global server, database and login settings.
       /// </summary>
       public void SetFormat(ref string Format)
       {
           string strCon = "";
           // A null or empty user ID selects integrated security. Any other value builds a login
           // with user ID and password.
           if (SystemClass.General.gblstrUID == null || SystemClass.General.gblstrUID == "")
               strCon = "<ConStr>Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;"
                        + "Initial Catalog=" + SystemClass.General.gblstrDBName + ";Data Source=" + SystemClass.General.gblstrServerName
                        + "</ConStr>";
           else
               strCon = "<ConStr>Provider=SQLOLEDB.1;Password=" + SystemClass.General.gblstrPassword + ";Persist Security Info=True;User ID="
                        + SystemClass.General.gblstrUID + ";Initial Catalog=" + SystemClass.General.gblstrDBName + ";"
                        + "Data Source=" + SystemClass.General.gblstrServerName + "</ConStr>";

           // The new block is written with temporary ConStr tags so this loop no longer finds it
           // and can end. For example, "a<ConnectionString>x</ConnectionString>b" becomes
           // "a<ConStr>…</ConStr>b" here, and the final line turns it back into ConnectionString
           // tags.
           while (Format.Contains("<ConnectionString>"))
           {
               // Cuts from the first opening tag through the end of the first closing tag. Replace
               // then swaps every identical copy of that text in one pass.
               string strChanged = Format.Substring(Format.IndexOf("<ConnectionString>"), (Format.IndexOf("</ConnectionString>") + "</ConnectionString>".Length) - Format.IndexOf("<ConnectionString>"));
               Format = Format.Replace(strChanged, strCon);
           }
           Format = Format.Replace("<ConStr>", "<ConnectionString>").Replace("</ConStr>", "</ConnectionString>");
       }
    }
}
