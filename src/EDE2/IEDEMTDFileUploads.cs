/*
 * Declares a dual COM interface that uploads a file by path and returns user information as a
 * string. Its proxy properties sit at DispIds 4–6, the same IDs IEDEInvoices gives them.
 */
using System.Runtime.InteropServices;

namespace EDE2
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEDEMTDFileUploads
    {
        [DispId(0)]
        void FileUpload2010Patch(string DeveloperID, string UserID, string Password, string FileWithPath);
        [DispId(1)]
        string UserInformation(string DeveloperID, string UserID, string Password);

        [DispId(4)]
        string ProxyAddress { get; set; }
        [DispId(5)]
        string ProxyUsername { get; set; }
        [DispId(6)]
        string ProxyPassword { get; set; }
    }
}
