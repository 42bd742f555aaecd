/*
 * Declares a dual COM interface for debit and credit notes. Notes go out from the user as one
 * argument string, a DataTable, a CSV file path or a string array, and come back to the user as a
 * DataTable, an XML string or a string array, either unfiltered, by partner and note number, or by
 * batch ID. The debit members (DispIds 0–7 and 21–24) and the credit members (8–15 and 25–28)
 * mirror each other one for one; confirmation, proxy and server settings are shared.
 */
using System.Runtime.InteropServices;
using System.Data;

namespace EDE2
{
    /// <summary>
    /// InterfaceIsDual exposes members both through IDispatch, where late-bound callers bind by
    /// DispId, and through a vtable ordered by declaration. Renumbering, reordering, inserting or
    /// removing members breaks compiled clients, so new members belong at the end with fresh IDs.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICrDrNotes
    {
        /// <summary>
        /// Takes every input in the single ArgsPipeSeprated string, whereas its bulk, CSV and array
        /// siblings take DeveloperID, UserID and Password as separate parameters.
        /// </summary>
        [DispId(0)]
        void DebitNotesFromUser(string ArgsPipeSeprated);
        [DispId(1)]
        void DebitNotesFromUserBulk(string DeveloperID, string UserID, string Password, DataTable dt);
        [DispId(2)]
        void DebitNotesFromUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(3)]
        DataTable DebitNotesToUser(string DeveloperID, string UserID, string Password);
        [DispId(4)]
        string DebitNotesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(5)]
        DataTable DebitNotesToUserByCompanionID(string DeveloperID, string UserID, string Password, string PartnerID, string DebitNoteNumber);
        [DispId(6)]
        string DebitNotesToUserByCompanionIDXML(string DeveloperID, string UserID, string Password, string PartnerID, string DebitNoteNumber, string FileWithPath);

        [DispId(7)]
        DataTable DebitNotesToUserByBatchID(string DeveloperID, string UserID, string Password, string BatchID);

        [DispId(8)]
        void CreditNotesFromUser(string ArgsPipeSeprated);
        [DispId(9)]
        void CreditNotesFromUserBulk(string DeveloperID, string UserID, string Password, DataTable dt);
        [DispId(10)]
        void CreditNotesFromUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(11)]
        DataTable CreditNotesToUser(string DeveloperID, string UserID, string Password);
        [DispId(12)]
        string CreditNotesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(13)]
        DataTable CreditNotesToUserByCompanionID(string DeveloperID, string UserID, string Password, string PartnerID, string CreditNoteNumber);
        [DispId(14)]
        string CreditNotesToUserByCompanionIDXML(string DeveloperID, string UserID, string Password, string PartnerID, string CreditNoteNumber, string FileWithPath);

        [DispId(15)]
        DataTable CreditNotesToUserByBatchID(string DeveloperID, string UserID, string Password, string BatchID);

        /// <summary>
        /// One member serves both note kinds; it takes only BatchID, with no DeveloperID, UserID or
        /// Password.
        /// </summary>
        [DispId(16)]
        void ConfirmDownload(string BatchID);

        /// <summary>
        /// Each read/write property keeps a single DispId shared by its propget and propput
        /// accessors.
        /// </summary>
        [DispId(17)]
        string ProxyAddress { get; set; }
        [DispId(18)]
        string ProxyUsername { get; set; }
        [DispId(19)]
        string ProxyPassword { get; set; }
        [DispId(20)]
        bool UseProductionServer { get; set; }

        /// <summary>
        /// The string[] arguments and results of the Array and Str members marshal to COM as
        /// SAFEARRAYs of BSTR. That gives clients another shape than DataTable, which reaches them
        /// only as a wrapped managed object.
        /// </summary>
        [DispId(21)]
        void DebitNotesFromUserArray(string DeveloperID, string UserID, string Password, string[] DrNoteArr);

        [DispId(22)]
        string[] DebitNotesToUserStr(string DeveloperID, string UserID, string Password);

        /// <summary>
        /// Unlike the DataTable form at DispId 5, this array form also takes FileWithPath.
        /// </summary>
        [DispId(23)]
        string[] DebitNotesToUserByCompanionIDStr(string DeveloperID, string UserID, string Password, string PartnerID, string DebitNoteNumber, string FileWithPath);

        [DispId(24)]
        string[] DebitNotesToUserByBatchIDStr(string DeveloperID, string UserID, string Password, string BatchID);

        [DispId(25)]
        void CreditNotesFromUserArray(string DeveloperID, string UserID, string Password, string[] CrNoteArr);

        [DispId(26)]
        string[] CreditNotesToUserStr(string DeveloperID, string UserID, string Password);

        /// <summary>
        /// As at DispId 23, takes FileWithPath, which CreditNotesToUserByCompanionID at DispId 13
        /// does not.
        /// </summary>
        [DispId(27)]
        string[] CreditNotesToUserByCompanionIDStr(string DeveloperID, string UserID, string Password, string PartnerID, string CreditNoteNumber, string FileWithPath);

        [DispId(28)]
        string[] CreditNotesToUserByBatchIDStr(string DeveloperID, string UserID, string Password, string BatchID);
    }
}
