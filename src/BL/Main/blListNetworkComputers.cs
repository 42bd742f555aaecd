/*
 * Calls NetServerEnum once, walks the unmanaged buffer it returns as back-to-back SERVER_INFO_100
 * records, and copies each name into an ArrayList. The buffer is freed in finally, whatever the
 * outcome. A non-zero return gives an empty list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace BL.Main.blListNetworkComputers
{
    /// <summary>
    /// Lists the names of the workstations and servers that the Windows network browser sees
    /// (NetServerEnum, level 100). Where that service is not there the list is empty.
    /// </summary>
    class NetworkBrowser
    {
        /// <summary>
        /// Sequential layout matches the native record, so PtrToStructure reads the platform id and
        /// then the name pointer, and SizeOf gives the stride between records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SERVER_INFO_100
        {
            public int sv100_platform_id;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string sv100_name;
        }

        /// <summary>
        /// With -1 the API allocates whatever size is needed, so this single call returns all
        /// entries at once.
        /// </summary>
        private const int MAX_PREFERRED_LENGTH = -1;
        /// <summary>
        /// The two flags are OR-ed to 3, which asks for both workstations and servers.
        /// </summary>
        private const int SV_TYPE_WORKSTATION = 1;
        private const int SV_TYPE_SERVER = 2;

        [DllImport("Netapi32", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int NetServerEnum(string ServerName, int dwLevel, ref IntPtr pBuf, int dwPrefMaxLen,
            out int dwEntriesRead, out int dwTotalEntries, int dwServerType, string domain, out int dwResumeHandle);

        [DllImport("Netapi32", SetLastError = true)]
        private static extern int NetApiBufferFree(IntPtr pBuf);

        public ArrayList getNetworkComputers()
        {
            ArrayList networkComputers = new ArrayList();
            IntPtr buffer = IntPtr.Zero;
            try
            {
                int entriesRead, totalEntries, resHandle;
                int ret = NetServerEnum(null, 100, ref buffer, MAX_PREFERRED_LENGTH, out entriesRead, out totalEntries,
                    SV_TYPE_WORKSTATION | SV_TYPE_SERVER, null, out resHandle);
                if (ret == 0)
                {
                    int size = Marshal.SizeOf(typeof(SERVER_INFO_100));
                    for (int i = 0; i < entriesRead; i++)
                    {
                        // Record i starts at i times the size. On 64-bit the int is padded to 8
                        // bytes before the pointer, so the size is 16 and entry 2 starts at buffer
                        // + 32.
                        IntPtr ptr = new IntPtr(buffer.ToInt64() + i * size);
                        SERVER_INFO_100 info = (SERVER_INFO_100)Marshal.PtrToStructure(ptr, typeof(SERVER_INFO_100));
                        networkComputers.Add(info.sv100_name);
                    }
                }
            }
            catch (Exception)
            {
                // No network browser on this system: no computers are listed.
            }
            finally
            {
                // Stays Zero when nothing was allocated, so the free is skipped.
                if (buffer != IntPtr.Zero)
                    NetApiBufferFree(buffer);
            }
            // If marshalling throws partway, the names already added are still returned.
            return networkComputers;
        }
    }
}
