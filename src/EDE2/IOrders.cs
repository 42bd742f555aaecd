/*
 * Declares a dual COM interface for orders and supplier queries. Orders go out as one argument
 * string, a DataTable, a string array or an object, and come back as a DataTable, XML, CSV or a
 * string array, unfiltered, by buyer ID and order number, or by batch ID. Supplier stocks, prices,
 * schemes, supplier comparisons and last updates are queried with only UserID and Password. Most
 * queries come in DataTable, XML-to-file and string-array forms.
 */
using System.Data;
using System.Runtime.InteropServices;

namespace EDE2
{
    /// <summary>
    /// Because the interface is dual, DispIds are fixed for late-bound callers and declaration
    /// order is fixed for vtable callers. Both must stay as they are, and new members go at the
    /// end.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOrders
    {
        /// <summary>
        /// Takes all inputs in the single ArgsPipeSeprated string, whereas the bulk, array and
        /// object forms take DeveloperID, UserID and Password separately.
        /// </summary>
        [DispId(0)]
        void OrdersFromUser(string ArgsPipeSeprated);
        [DispId(1)]
        void OrdersFromUserBulk(string DeveloperID, string UserID, string Password, DataTable dtOrders);
        [DispId(2)]
        DataTable OrdersToUser(string DeveloperID, string UserID, string Password);
        [DispId(3)]
        string OrdersToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(4)]
        string OrdersToUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath);

        [DispId(5)]
        DataTable OrdersToUserByBuyerID(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber);
        [DispId(6)]
        string OrdersToUserByBuyerIDXML(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber, string FileWithPath);

        [DispId(7)]
        DataTable OrdersToUserByBatchID(string DeveloperID, string UserID, string Password, string BatchID);

        [DispId(8)]
        DataTable OrderEnquiryToUser(string DeveloperID, string UserID, string Password);
        [DispId(9)]
        string OrderEnquiryToUserXML(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(10)]
        string OrderEnquiryToUserCSV(string DeveloperID, string UserID, string Password, string FileWithPath);

        /// <summary>
        /// Takes only BatchID, with no credentials.
        /// </summary>
        [DispId(11)]
        void ConfirmDownload(string BatchID);

        /// <summary>
        /// From here through DispId 36, members take no DeveloperID. Products and Suppliers are
        /// each passed as one string.
        /// </summary>
        [DispId(12)]
        DataTable StocksFromSupplier(string UserID, string Password, string Products);
        [DispId(13)]
        string StocksFromSupplierXML(string UserID, string Password, string Products, string FileWithPath);

        [DispId(14)]
        DataTable StocksFromSupplierByID(string UserID, string Password, string Suppliers, string Products);
        [DispId(15)]
        string StocksFromSupplierByIDXML(string UserID, string Password, string Suppliers, string Products, string FileWithPath);

        [DispId(16)]
        DataTable PricesFromSupplier(string UserID, string Password, string Products);
        [DispId(17)]
        string PricesFromSupplierXML(string UserID, string Password, string Products, string FileWithPath);

        [DispId(18)]
        DataTable PricesFromSupplierByID(string UserID, string Password, string Suppliers, string Products);
        [DispId(19)]
        string PricesFromSupplierByIDXML(string UserID, string Password, string Suppliers, string Products, string FileWithPath);

        [DispId(20)]
        DataTable SchemesFromSupplier(string UserID, string Password, string Products);
        [DispId(21)]
        string SchemesFromSupplierXML(string UserID, string Password, string Products, string FileWithPath);

        [DispId(22)]
        DataTable SchemesFromSupplierByID(string UserID, string Password, string Suppliers, string Products);
        [DispId(23)]
        string SchemesFromSupplierByIDXML(string UserID, string Password, string Suppliers, string Products, string FileWithPath);

        /// <summary>
        /// CompareSuppliers is the only supplier query with a CSV form besides its DataTable and
        /// XML forms.
        /// </summary>
        [DispId(24)]
        DataTable CompareSuppliers(string UserID, string Password, string Products);
        [DispId(25)]
        string CompareSuppliersXML(string UserID, string Password, string Products, string FileWithPath);
        [DispId(26)]
        string CompareSuppliersCSV(string UserID, string Password, string Products, string FileWithPath);

        /// <summary>
        /// The comparison comes in three styles. There is a one-call form, a Request returning a
        /// string paired with Response calls keyed by a ReferenceId string, and Wait forms that
        /// take an int waitSeconds.
        /// </summary>
        [DispId(27)]
        string CompareSuppliersRequest(string UserID, string Password, string Products);
        [DispId(28)]
        DataTable CompareSuppliersResponse(string UserID, string Password, string ReferenceId);
        [DispId(29)]
        string CompareSuppliersResponseXML(string UserID, string Password, string ReferenceId, string FileWithPath);
        [DispId(30)]
        string CompareSuppliersResponseCSV(string UserID, string Password, string ReferenceId, string FileWithPath);

        [DispId(31)]
        DataTable CompareSuppliersWait(string UserID, string Password, string Products, int waitSeconds);
        [DispId(32)]
        string CompareSuppliersWaitXML(string UserID, string Password, string Products, int waitSeconds, string FileWithPath);
        [DispId(33)]
        string CompareSuppliersWaitCSV(string UserID, string Password, string Products, int waitSeconds, string FileWithPath);

        /// <summary>
        /// Takes only UserID and Password, with no product or supplier filter.
        /// </summary>
        [DispId(34)]
        DataTable LastUpdates(string UserID, string Password);
        [DispId(35)]
        string LastUpdatesXML(string UserID, string Password, string FileWithPath);
        [DispId(36)]
        string LastUpdatesCSV(string UserID, string Password, string FileWithPath);

        /// <summary>
        /// Proxy and server properties each use one DispId for both get and set.
        /// </summary>
        [DispId(37)]
        string ProxyAddress { get; set; }
        [DispId(38)]
        string ProxyUsername { get; set; }
        [DispId(39)]
        string ProxyPassword { get; set; }

        [DispId(40)]
        bool UseProductionServer { get; set; }

        /// <summary>
        /// The string[] members marshal to COM as SAFEARRAYs of BSTR, giving clients the same
        /// operations without handling a DataTable.
        /// </summary>
        [DispId(41)]
        void OrdersFromUserArray(string DeveloperID, string UserID, string Password, string[] OrderArr);

        [DispId(42)]
        string[] OrdersToUserStr(string DeveloperID, string UserID, string Password);

        [DispId(43)]
        string[] OrdersToUserByBuyerIDStr(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber);

        [DispId(44)]
        string[] OrdersToUserByBatchIDStr(string DeveloperID, string UserID, string Password, string BatchID);

        [DispId(45)]
        string[] PricesFromSupplierStr(string UserID, string Password, string Products);

        [DispId(46)]
        string[] PricesFromSupplierByIDStr(string UserID, string Password, string Suppliers, string Products);

        [DispId(47)]
        string[] SchemesFromSupplierStr(string UserID, string Password, string Products);

        [DispId(48)]
        string[] SchemesFromSupplierByIDStr(string UserID, string Password, string Suppliers, string Products);

        [DispId(49)]
        string[] StocksFromSupplierStr(string UserID, string Password, string Products);

        [DispId(50)]
        string[] StocksFromSupplierByIDStr(string UserID, string Password, string Suppliers, string Products);

        /// <summary>
        /// Among the comparison styles, only the Wait form has an array variant.
        /// </summary>
        [DispId(51)]
        string[] CompareSuppliersWaitStr(string UserID, string Password, string Products, int waitSeconds);

        /// <summary>
        /// The Order parameter is typed object, so COM callers pass it as a VARIANT.
        /// </summary>
        [DispId(52)]
        void OrdersFromUserObject(string DeveloperID, string UserID, string Password, object Order);
    }
}
