/*
 * Declares a dual COM interface with a reset call, a ceiling price mapping returned as a DataTable
 * or, at DispId 6, as a string array, plus proxy and server settings.
 */
using System.Data;
using System.Runtime.InteropServices;


namespace EDE2
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDPCO
    {
        [DispId(0)]
        void DPCOReset(string DeveloperID, string UserID, string Password);
        [DispId(1)]
        DataTable DPCOCeilingPriceMapping(string DeveloperID, string UserID, string Password);

        [DispId(2)]
        string ProxyAddress { get; set; }
        [DispId(3)]
        string ProxyUsername { get; set; }
        [DispId(4)]
        string ProxyPassword { get; set; }
        [DispId(5)]
        bool UseProductionServer { get; set; }

        [DispId(6)]
        string[] DPCOCeilingPriceMappingStr(string DeveloperID, string UserID, string Password);
    }
}
