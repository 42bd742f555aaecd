// Stand-in for JioMoneyWinSDK, the card-reader (payment device) SDK that src/PrivoRa calls. No
// reader is attached here: every device call fails, so the program's own error path runs.
using System;

namespace JioMoneyWinSDK
{
    public interface IMPOS
    {
        void onResponse(string response);
    }

    public class PlugNPlay
    {
        private static readonly PlugNPlay instance = new PlugNPlay();
        private IMPOS callback;

        public static PlugNPlay getInstance()
        {
            return instance;
        }

        public void onResponse(IMPOS pos)
        {
            callback = pos;
        }

        public string doTransaction(string encryptedData, string mid, string tid, string amount, string requestType, string environment, object context)
        {
            throw new InvalidOperationException("No card reader is connected.");
        }

        public void getDongleId()
        {
            throw new InvalidOperationException("No card reader is connected.");
        }
    }
}
