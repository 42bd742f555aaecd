using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the report screens that picks vendors through the vendor filter dialog, as
    /// the report base's Vendor button does: strFilterVendor holds the ticked ones as XML of PKID
    /// rows (null when none is ticked).
    /// </summary>
    public class btnVendorFilterHost : ZenroLor.BrironexButtonHost
    {
        public string strFilterVendor;
        public string RegionTree = "";
        public string AreaTree = "";
        public string StationTree = "";
        public string LocalityTree = "";
        public string AcGroupTree = "";
        public string ReferByTree = "";
        public string ReferByRegionTree = "";
        public string ReferByAreaTree = "";
        public string ReferByLocalityTree = "";

        public btnVendorFilterHost()
            : base()
        {
            this.Click += new EventHandler(btnVendorFilterHost_Click);
        }

        public btnVendorFilterHost(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
            this.Click += new EventHandler(btnVendorFilterHost_Click);
        }

        void btnVendorFilterHost_Click(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Shows the vendor filter dialog with the earlier trees and keeps what it returns.
        /// </summary>
        public void SetFilter()
        {
            Dravevo.Reports.frmFilterVendor f = new Dravevo.Reports.frmFilterVendor();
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
            strFilterVendor = f.strFilterParty;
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
