/*
 * Defines the dual COM contract through which clients fetch product-to-UPC mappings, product lists
 * and partner lists, confirm downloaded batches and upload mapping files. Most queries come as a
 * family sharing a name stem: a DataTable form, XML and CSV forms that take a fileName and return
 * a string, and a Str form returning a string array. Each call carries its own UserID and
 * Password, while the proxy and server choice are properties on the object.
 */
using System.Data;
using System.Runtime.InteropServices;

namespace EDE2
{
    /// <summary>
    /// The COM interface of UPCMapping: product and partner mappings, as a table, XML, CSV or string array.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUPCMapping
    {
        /// <summary>
        /// Late-bound COM clients call members by these fixed DispIds 0 to 28, and a dual
        /// interface's vtable follows declaration order. New members therefore belong at the end
        /// with the next free DispId; renumbering or reordering breaks callers already built
        /// against this interface.
        /// </summary>
        [DispId(0)]
        string ProxyAddress { get; set; }
        [DispId(1)]
        string ProxyUsername { get; set; }
        [DispId(2)]
        string ProxyPassword { get; set; }
        [DispId(3)]
        bool UseProductionServer { get; set; }
        [DispId(4)]
        DataTable UPCMappingWithProductName(string UserID, string Password, string Productname);
        [DispId(5)]
        string UPCMappingWithProductNameXML(string UserID, string Password, string Productname, string fileName);
        [DispId(6)]
        string UPCMappingWithProductNameCSV(string UserID, string Password, string Productname, string fileName);
        [DispId(7)]
        DataTable DownloadProductsWithUPC(string UserID, string Password);
        [DispId(8)]
        string DownloadProductsWithUPCXML(string UserID, string Password, string fileName);
        [DispId(9)]
        string DownloadProductsWithUPCCSV(string UserID, string Password, string fileName);
        /// <summary>
        /// The NConfirm forms of DownloadProductsWithUPC come as a table, XML and CSV here, plus a
        /// Str form at DispId 24.
        /// </summary>
        [DispId(10)]
        DataTable DownloadProductsWithUPCNConfirm(string UserID, string Password);
        [DispId(11)]
        string DownloadProductsWithUPCXMLNConfirm(string UserID, string Password, string fileName);
        [DispId(12)]
        string DownloadProductsWithUPCCSVNConfirm(string UserID, string Password, string fileName);
        [DispId(13)]
        DataTable GetMyPartners(string UserID, string Password);
        [DispId(14)]
        string GetMyPartnersXML(string UserID, string Password, string fileName);
        [DispId(15)]
        string GetMyPartnersCSV(string UserID, string Password, string fileName);
        [DispId(16)]
        DataTable GetMyPartnersByDrugLic(string UserID, string Password, string DrugLic1, string DrugLic2);
        [DispId(17)]
        string GetMyPartnerByDrugLicCSV(string UserID, string Password, string DrugLic1, string DrugLic2, string fileName);
        /// <summary>
        /// The confirm methods take only a BatchID, with no UserID or Password.
        /// </summary>
        [DispId(18)]
        void ConfirmDownload(string BatchID);
        [DispId(19)]
        void UploadsforUPCMapping(string DeveloperID, string UserID, string Password, string fileName);
        [DispId(20)]
        DataTable DownloadPartnersWithID(string UserID, string Password);
        [DispId(21)]
        void ConfirmDownloadforPartnersMapping(string BatchID);
        /// <summary>
        /// Queries by DrugLic1 and DrugLic2 come as a table, a CSV file and a string array, with no
        /// XML form.
        /// </summary>
        [DispId(22)]
        string[] GetMyPartnerByDrugLicStr(string UserID, string Password, string DrugLic1, string DrugLic2);
        [DispId(23)]
        string[] GetMyPartnersStr(string UserID, string Password);
        [DispId(24)]
        string[] DownloadProductsWithUPCStrNConfirm(string UserID, string Password);
        [DispId(25)]
        string[] DownloadProductsWithUPCStr(string UserID, string Password);
        [DispId(26)]
        string[] UPCMappingWithProductNameStr(string UserID, string Password, string Productname);
        [DispId(27)]
        string[] DownloadPartnersWithIDStr(string UserID, string Password);
        [DispId(28)]
        void UploadsforPartnerMappingCSV(string DeveloperID, string UserID, string Password, string fileName);
    }
}
