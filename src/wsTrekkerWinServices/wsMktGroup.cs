using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Service for MfgMktGrp records. The business object comes from a field initialiser, so it
    /// exists before the constructor reads its datasets.
    /// </summary>
    internal class wsMktGroup : wsMaster
    {
        private BL.Inventory.blMktGroup objBlMfgMkt = new BL.Inventory.blMktGroup();
        public dsMkgMktMaster dsMkgMktMasterList;
        public dsMkgMktMaster dsMkgMktMaster;

        /// <summary>
        /// dsMain is set to dsMkgMktMaster, not to the list dataset.
        /// </summary>
        public wsMktGroup()
        {
            dsMkgMktMasterList = objBlMfgMkt.dsMkgMktMasterList;
            dsMkgMktMaster = objBlMfgMkt.dsMkgMktMaster;

            objblBase = objblMaster = objBlMfgMkt;
            this.UniqueColumn = objBlMfgMkt.UniqueColumn;
            dsMain = objBlMfgMkt.dsMkgMktMaster;
        }

        /// <summary>
        /// For getting all records from MfgMktGrp table of database
        /// </summary>
        public DataSet wsGetAllMfgGroup()
        {
            return objBlMfgMkt.blGetAllMfgGroup();
        }

        /// <summary>
        /// For getting all records from MfgMktGrp table of database
        /// </summary>
        public DataSet wsGetAllMktGroup()
        {
            return objBlMfgMkt.blGetAllMktGroup();
        }

        /// <summary>
        /// For getting only one record from MfgMktGrp table of database
        /// </summary>
        public DataSet wsGetSingleMfgMkt(long MfgMktID)
        {
            return objBlMfgMkt.blGetSingleMfgMkt(MfgMktID);
        }

        /// <summary>
        /// For getting the MfgMktGrp ID by its alias
        /// </summary>
        public long wsMktMfgIDGetByAlias(string Alias)
        {
            return objBlMfgMkt.blMktMfgIDGetByAlias(Alias);
        }

        /// <summary>
        /// For Checking MfgMktName Exist in MfgMktGrp table of database
        /// </summary>
        public long wsGetIDMfgMkt(string MfgMktName)
        {
            return objBlMfgMkt.blGetIDMfgMkt(MfgMktName);
        }
        /// <summary>
        /// Takes no arguments, so what gets saved comes from state already held by the business
        /// object.
        /// </summary>
        public long wsSetMfgMktAddUpd()
        {
            return objBlMfgMkt.blSetMfgMktAddUpd();
        }

        /// <summary>
        /// //For Store MfgMktGrp Details in table of database
        /// </summary> 
        public bool wsSetMfgMktAddUpdRow(DataSet dsMfgMkt, bool IsImport)
        {
            return objBlMfgMkt.blSetMfgMktAddUpdRow(dsMfgMkt, IsImport);
        }

        /// <summary>
        /// Parameterless overload. It relies on state held by the business object, not on a dataset
        /// argument.
        /// </summary>
        public bool wsSetMfgMktAddUpdRow()
        {
            return objBlMfgMkt.blSetMfgMktAddUpdRow();
        }

        /// <summary>
        /// Separate import entry point that also takes a caller-supplied dataset.
        /// </summary>
        public bool wsSetMfgMktImportRow(DataSet dsMfgMkt)
        {
            return objBlMfgMkt.blSetMfgMktImportRow(dsMfgMkt);
        }

        /// <summary>
        /// //For Delete MfgMktGrp Details in table of database
        /// </summary> 
        public bool wsSetMfgMktDelete()
        {
            return objBlMfgMkt.blSetMfgMktDelete();
        }
    }
}
