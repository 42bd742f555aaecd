/*
 * Declares a dual COM interface for invoices in both directions. Invoices are sent as one argument
 * string, a DataTable, a string array or a CSV file path, and fetched as a DataTable, XML, CSV or
 * a string array, either unfiltered, by supplier ID and bill number, or by batch ID. It also
 * retrieves payment details for buyer and supplier and invoice enquiries to the buyer, with a
 * confirmation call per batch kind.
 */
using System.Data;
using System.Runtime.InteropServices;

namespace EDE2
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoices
    {
        [DispId(0)]
        void InvoicesFromUser(string ArgsPipeSeprated);
        [DispId(1)]
        void InvoicesFromUserBulk(string DeveloperID, string UserID, string Password, DataTable dtInvoices);
        [DispId(2)]
        DataTable InvoicesToUser(string DeveloperID, string UserID, string Password);
        [DispId(3)]
        string InvoicesToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(4)]
        string InvoicesToUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(5)]
        DataTable InvoicesToUserBySupplierID(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber);
        [DispId(6)]
        string InvoicesToUserBySupplierIDXML(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber, string FileWithPath);

        [DispId(7)]
        DataTable InvoicesToUserByBatchID(string DeveloperID, string UserID, string Password, string BatchID);

        /// <summary>
        /// Invoice batches, buyer payment batches and supplier payment batches each have their own
        /// confirmation member; all three take only BatchID and no credentials.
        /// </summary>
        [DispId(8)]
        void ConfirmDownload(string BatchID);

        [DispId(9)]
        DataTable InvoicesPaymentDetailsforBuyer(string DeveloperID, string UserID, string Password);
        [DispId(10)]
        string InvoicesPaymentDetailsforBuyerXML(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(11)]
        void PaymentConfirmDownloadforBuyer(string BatchID);

        [DispId(12)]
        DataTable InvoicesPaymentDetailsforSupplier(string DeveloperID, string UserID, string Password);
        [DispId(13)]
        string InvoicesPaymentDetailsforSupplierXML(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(14)]
        void PaymentConfirmDownloadforSupplier(string BatchID);

        [DispId(15)]
        DataTable InvoiceEnquiryToBuyer(string DeveloperID, string UserID, string Password);
        [DispId(16)]
        string InvoiceEnquiryToBuyerXML(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(17)]
        string InvoiceEnquiryToBuyerCSV(string DeveloperID, string UserID, string Password, string FileWithPath);

        /// <summary>
        /// The three proxy strings are read/write properties, each with one DispId covering both
        /// get and set.
        /// </summary>
        [DispId(18)]
        string ProxyAddress { get; set; }
        [DispId(19)]
        string ProxyUsername { get; set; }
        [DispId(20)]
        string ProxyPassword { get; set; }

        [DispId(21)]
        bool UseProductionServer { get; set; }

        /// <summary>
        /// The string[] members marshal as SAFEARRAYs of BSTR, offering COM clients an alternative
        /// to the DataTable forms for the same operations.
        /// </summary>
        [DispId(22)]
        void InvoicesFromUserArray(string DeveloperID, string UserID, string Password, string[] InvoiceArr);

        [DispId(23)]
        string[] InvoicesToUserStr(string DeveloperID, string UserID, string Password);

        [DispId(24)]
        string[] InvoicesToUserByBatchIDStr(string DeveloperID, string UserID, string Password, string BatchID);

        [DispId(25)]
        string[] InvoicesPaymentDetailsforBuyerStr(string DeveloperID, string UserID, string Password);

        [DispId(26)]
        string[] InvoicesPaymentDetailsforSupplierStr(string DeveloperID, string UserID, string Password);

        /// <summary>
        /// InvoicesFromUserCSV is declared last with the highest DispId. Appending it this way
        /// leaves every earlier vtable slot and DispId unchanged for compiled clients.
        /// </summary>
        [DispId(27)]
        void InvoicesFromUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath);
    }
}
