using System;

using BL.CRM;
using VelveMex.DataSets;
using System.Data;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Wrapper for global auto-complete search; unlike the others it sets no objblBase or dsMain.
    /// </summary>
    class wsGlobalServices:wsBase
    {
        blGlobalServices oblblglobal;
		 public wsGlobalServices()
		{
            oblblglobal = new blGlobalServices();
		}

        /// <summary>
        /// For Implementing Global Search For String Filed in all table
        /// </summary>
        public DataSet wsGetAutoCompleteData(string prefixText, int count, string contextKey)
        {
            return oblblglobal.blGetAutoCompleteData(prefixText, count, contextKey);
        }
    }
}
