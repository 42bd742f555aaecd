/*
 * Wraps one blRegion for the wsMaster base: the constructor points the base fields, UniqueColumn
 * and dsMain at it and exposes its datasets. The one extra call forwards a prefix and zone ID.
 */
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using VelveMex.DataSets;
using BL.CommonUI;

namespace wsTrekkerWinServices
{
    internal class wsRegion : wsMaster
    {
        #region Declarations
        private blRegion objRegion = new blRegion();
        public dsRegion dsRegionList;
        public dsRegion dsRegion;
        #endregion

        #region Constructor
        public wsRegion()
        {
            dsRegionList = objRegion.dsRegionList;
            dsRegion = objRegion.dsRegion;

            objblBase = objblMaster = objRegion;
            this.UniqueColumn = objRegion.UniqueColumn;
            dsMain = objRegion.dsRegion;
        }
        #endregion
        /// <summary>
        /// Returns region data for one zone, narrowed by the Prefix text.
        /// </summary>
        public DataSet wsGetDataForZone(string Prefix, long FKZoneID)
        {
            return objRegion.blGetDataForZone(Prefix, FKZoneID);
        }
    }
}
