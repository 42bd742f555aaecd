using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the report screens that picks customers through the customer filter dialog, as
    /// the report base's Customer button does: strFilterCustomer holds the ticked ones as XML of PKID
    /// rows (null when none is ticked).
    /// </summary>
    public class btnCustomerFilterHost : ZenroLor.BrironexButtonHost
    {
        public string strFilterCustomer;
        /// <summary>
        /// Whether discontinued customers may be chosen; the screen sets it from the program's
        /// setting (General.gblboolAllowDiscCust).
        /// </summary>
        public bool AllowDiscCust = SystemClass.General.gblboolAllowDiscCust;
        public string RegionTree = "";
        public string AreaTree = "";
        public string StationTree = "";
        public string LocalityTree = "";
        public string AcGroupTree = "";
        public string ReferByTree = "";
        public string ReferByRegionTree = "";
        public string ReferByAreaTree = "";
        public string ReferByLocalityTree = "";

        public btnCustomerFilterHost()
            : base()
        {
            this.Click += new EventHandler(btnCustomerFilterHost_Click);
        }

        public btnCustomerFilterHost(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
            this.Click += new EventHandler(btnCustomerFilterHost_Click);
        }

        void btnCustomerFilterHost_Click(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Shows the customer filter dialog with the earlier trees and keeps what it returns.
        /// </summary>
        public void SetFilter()
        {
            Dravevo.Reports.frmFilterCustomer f = new Dravevo.Reports.frmFilterCustomer();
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
            strFilterCustomer = f.strFilterParty;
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
