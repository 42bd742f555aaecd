/*
 * Defines the dual COM contract for uploading prices, scheme offers, stocks and user-category
 * mappings. Each upload exists twice: one form reads the file named by FileWithPath and one takes
 * the lines as a string array. All eight return nothing and take DeveloperID, UserID and Password
 * on every call.
 */
using System.Data;
using System.Runtime.InteropServices;

namespace EDE2
{
    /// <summary>
    /// The COM interface of Uploads: the uploads of prices, scheme offers, stocks and user categories, from a file or an array of pipe-separated lines.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUploads
    {
        /// <summary>
        /// Late-bound clients rely on DispIds 0 to 11, so new members go at the end rather than
        /// renumbering these.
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
        void Prices(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(5)]
        void SchemeOffers(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(6)]
        void Stocks(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(7)]
        void UserCategoryMapping(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(8)]
        void PricesArray(string DeveloperID, string UserID, string Password, string[] PriceArray);
        [DispId(9)]
        void SchemeOffersArray(string DeveloperID, string UserID, string Password, string[] SchemeArray);
        [DispId(10)]
        void StocksArray(string DeveloperID, string UserID, string Password, string[] StocksArray);
        [DispId(11)]
        void UserCategoryMappingArray(string DeveloperID, string UserID, string Password, string[] UserCategory);
    }
}
