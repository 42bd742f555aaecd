/*
 * Declares a smaller dual COM interface that fetches invoices to the user as a DataTable or as an
 * XML or CSV string, with batch confirmation and proxy settings. Unlike IInvoices, it has no
 * UseProductionServer property.
 */
using System.Data;
using System.Runtime.InteropServices;


namespace EDE2
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEDEInvoices
    {
        [DispId(0)]
        DataTable InvoicesToUser(string DeveloperID, string UserID, string Password);
        [DispId(1)]
        string InvoicesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(2)]
        string InvoicesToUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(3)]
        void ConfirmDownload(string BatchID);

        [DispId(4)]
        string ProxyAddress { get; set; }
        [DispId(5)]
        string ProxyUsername { get; set; }
        [DispId(6)]
        string ProxyPassword { get; set; }

        /// <summary>
        /// Takes a Folder argument rather than a FileWithPath.
        /// </summary>
        [DispId(7)]
        string[] InvoicesToUserStrNConfirm(string DeveloperID, string UserID, string Password, string Folder);
    }
}
