using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Button that lets the user tick accounts through the account filter dialog, as the report
    /// base's account filter does. The ticked accounts are kept as XML of PKID rows
    /// (strFilterAccount) and as a PKID table (dtFilter).
    /// </summary>
    public class btnAccountFilter : ZenroLor.BrironexButton
    {
        /// <summary>
        /// Ticked accounts as XML of PKID rows; null when none is ticked.
        /// </summary>
        public string strFilterAccount;
        /// <summary>
        /// Ticked accounts as a table of PKID rows; null when none is ticked.
        /// </summary>
        public DataTable dtFilter;

        public string RegionTree = "";
        public string AreaTree = "";
        public string StationTree = "";
        public string LocalityTree = "";
        public string AcGroupTree = "";
        public string ReferByTree = "";
        public string ReferByRegionTree = "";
        public string ReferByAreaTree = "";
        public string ReferByLocalityTree = "";

        public btnAccountFilter()
        {
            this.Click += new EventHandler(btnAccountFilter_Click);
        }

        private void btnAccountFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Shows the account filter dialog with the earlier trees and keeps what it returns.
        /// </summary>
        public void SetFilter()
        {
            Dravevo.Reports.frmFilterAccount f = new Dravevo.Reports.frmFilterAccount();
            f.RegionTree = RegionTree;
            f.AreaTree = AreaTree;
            f.StationTree = StationTree;
            f.LocalityTree = LocalityTree;
            f.AcGroupTree = AcGroupTree;
            f.ReferByTree = ReferByTree;
            f.ReferByRegionTree = ReferByRegionTree;
            f.ReferByAreaTree = ReferByAreaTree;
            f.ReferByLocalityTree = ReferByLocalityTree;
            f.ShowDialog();
            strFilterAccount = f.strFilterParty;
            dtFilter = f.strFilterParty == null || f.dsFilterXml == null ? null : f.dsFilterXml.Tables[0].Copy();
            RegionTree = f.RegionTree;
            AreaTree = f.AreaTree;
            StationTree = f.StationTree;
            LocalityTree = f.LocalityTree;
            AcGroupTree = f.AcGroupTree;
            ReferByTree = f.ReferByTree;
            ReferByRegionTree = f.ReferByRegionTree;
            ReferByAreaTree = f.ReferByAreaTree;
            ReferByLocalityTree = f.ReferByLocalityTree;
        }
    }
}
