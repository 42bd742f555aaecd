/*
 * Vendor filter dialog where the user ticks vendors in a grid and narrows them by attributes shown
 * as a tree of categories: region, area, station, locality, three refer-by groupings and posting
 * account. Clicking an empty category node fetches its list from a web service, adds a Boolean
 * Selected column, stores the table under a fixed name in the shared
 * SystemClass.General.gbldsFilterVendorAttribute data set, and fills the node through SetNodes. On
 * load, vendor and attribute tables already kept in SystemClass.General are rebound, so earlier
 * choices reappear. Closing builds the filter string and stores dsParty back in the shared field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using GeneralClass;
using SystemClass;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1List;
using C1.C1Preview;
using Microsoft.Win32;
using System.Management;
using SpreedSheet;
using C1.C1Zip;
using System.Data.SqlClient;
using C1.Win.C1SuperTooltip;
using ReportDesigner;

namespace Dravevo.Reports
{
    public class frmFilterVendor : frmFilter
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Client for the plain master lists (region, area, station, locality, refer-by), created
        /// together with the form.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objGenreal = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Client for the refer-by manager tables and the vendor posting-account list.
        /// </summary>
        wsTrekkerWinServices.wsReports objReports = new wsTrekkerWinServices.wsReports();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nine top-level category nodes. Their Name values are the keys that
        /// SetFormLoad and tvParty_NodeMouseClick use to find them, so a renamed node breaks both.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TreeNode ndRegion = new TreeNode("Region");
            ndRegion.Name = "ndRegion";
            TreeNode ndArea = new TreeNode("Area");
            ndArea.Name = "ndArea";
            TreeNode ndStation = new TreeNode("Station");
            ndStation.Name = "ndStation";
            TreeNode ndLocality = new TreeNode("Locality");
            ndLocality.Name = "ndLocality";
            TreeNode ndAccount = new TreeNode("Posting Account");
            ndAccount.Name = "ndAccount";
            TreeNode ndReferBy = new TreeNode("Refer By");
            ndReferBy.Name = "ndReferBy";
            TreeNode ndReferByRegion = new TreeNode("Refer By(Region)");
            ndReferByRegion.Name = "ndReferByRegion";
            TreeNode ndReferByArea = new TreeNode("Refer By(Area)");
            ndReferByArea.Name = "ndReferByArea";
            TreeNode ndReferByLocality = new TreeNode("Refer By(Locality)");
            ndReferByLocality.Name = "ndReferByLocality";
            tvParty.Nodes.AddRange(new TreeNode[] { ndRegion, ndArea, ndStation, ndLocality, ndReferBy, ndReferByRegion, ndReferByArea, ndReferByLocality, ndAccount });
            tvParty.NodeMouseClick += new TreeNodeMouseClickEventHandler(tvParty_NodeMouseClick);
        }

        public frmFilterVendor()
        {
            InitializeComponent();
        }

        public override void SetFormLoad()
        {
            this.Text = "Vendor Filter";
            // When no saved vendor data set exists, ChkUnChkNodes runs instead of rebinding.
            if (SystemClass.General.gbldsFilterVendor == null)
            {
                ChkUnChkNodes();
            }
            else
            {
                // Reuses the data set that BaseClosed stored, so earlier Selected ticks show
                // again.
                dsParty = SystemClass.General.gbldsFilterVendor;
                if (dsParty.Tables.Count > 0)
                {
                     dgParty.SetDataBinding(dsParty, dsParty.Tables[0].TableName, false);
                     // The first column is hidden. Vendor and Selected are sized to their content,
                     // and Selected is shown as a checkbox.
                     dgParty.Splits[0].DisplayColumns[0].Visible = false;
                     dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                     dgParty.Splits[0].DisplayColumns["Vendor"].AutoSize();
                     dgParty.Splits[0].DisplayColumns["Selected"].AutoSize();
                }

                // Each saved attribute table is put back under its node. The table names here must
                // match those assigned in tvParty_NodeMouseClick, such as "ReferBy(Area)" for
                // ndReferByArea.
                if (SystemClass.General.gbldsFilterVendorAttribute != null)
                {
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Region"], "ndRegion");
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Area"], "ndArea");
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Station"], "ndStation");
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Locality"], "ndLocality");
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Account"], "ndAccount");
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy"], "ndReferBy");

                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy(Region)"], "ndReferByRegion");
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy(Area)"], "ndReferByArea");
                    SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy(Locality)"], "ndReferByLocality");
                }
            }
        }

        private void tvParty_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            DataSet ds;
            // A category loads only while its node has no children, so clicking a node that is
            // already filled does nothing here. The else-if chain runs at most one branch per
            // click.
            if (e.Node.Name == "ndRegion" && tvParty.Nodes["ndRegion"].Nodes.Count == 0)
            {
                // Region steps, which the other branches repeat: rename the table, add Selected
                // defaulting to false, drop any old table of that name from the shared set, add a
                // copy, then fill the node. The remove is needed because a DataSet rejects a
                // second table with the same name. The copy is needed because the fetched table
                // already belongs to ds, and a DataTable can sit in only one DataSet.
                ds = objGenreal.wsGetList("tblRegion_Mas", "PKRegionID", "Region", false);
                ds.Tables[0].TableName = "Region";
                ds.Tables["Region"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["Region"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("Region"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("Region");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["Region"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Region"], "ndRegion");
            }
            else if (e.Node.Name == "ndArea" && tvParty.Nodes["ndArea"].Nodes.Count == 0)
            {
                // Area list, handled the same way as Region.
                ds = objGenreal.wsGetList("tblArea_Mas", "PKAreaID", "Area", false);
                ds.Tables[0].TableName = "Area";
                ds.Tables["Area"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["Area"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("Area"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("Area");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["Area"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Area"], "ndArea");
            }
            else if (e.Node.Name == "ndStation" && tvParty.Nodes["ndStation"].Nodes.Count == 0)
            {
                // Station list, handled the same way as Region.
                ds = objGenreal.wsGetList("tblStation_Mas", "PKStationID", "Station", false);
                ds.Tables[0].TableName = "Station";
                ds.Tables["Station"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["Station"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("Station"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("Station");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["Station"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Station"], "ndStation");
            }
            else if (e.Node.Name == "ndLocality" && tvParty.Nodes["ndLocality"].Nodes.Count == 0)
            {
                // Locality list, handled the same way as Region.
                ds = objGenreal.wsGetList("tblLocality_Mas", "PKLocalityID", "Locality", false);
                ds.Tables[0].TableName = "Locality";
                ds.Tables["Locality"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["Locality"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("Locality"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("Locality");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["Locality"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Locality"], "ndLocality");
            }

            else if (e.Node.Name == "ndReferBy" && tvParty.Nodes["ndReferBy"].Nodes.Count == 0)
            {
                // Refer-by list from tblReferBy_MAs keyed by PKReferId, stored under the name
                // ReferBy.
                ds = objGenreal.wsGetList("tblReferBy_MAs", "PKReferId", "ReferBy", false);
                ds.Tables[0].TableName = "ReferBy";
                ds.Tables["ReferBy"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["ReferBy"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("ReferBy"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("ReferBy");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["ReferBy"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy"], "ndReferBy");
            }
            else if (e.Node.Name == "ndReferByRegion" && tvParty.Nodes["ndReferByRegion"].Nodes.Count == 0)
            {
                // All three refer-by manager nodes make the same call with 'C' and take a
                // different table from its result: index 0 for Region, 1 for Area and 2 for
                // Locality. The result therefore needs at least three tables, and each of these
                // clicks fetches the whole set again just to keep one table.
                ds = objReports.wsGetAllreferByManager('C');
                ds.Tables[0].TableName = "ReferBy(Region)";
                ds.Tables["ReferBy(Region)"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["ReferBy(Region)"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("ReferBy(Region)"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("ReferBy(Region)");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["ReferBy(Region)"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy(Region)"], "ndReferByRegion");
            }
            else if (e.Node.Name == "ndReferByArea" && tvParty.Nodes["ndReferByArea"].Nodes.Count == 0)
            {
                ds = objReports.wsGetAllreferByManager('C');
                // The second table of the result becomes ReferBy(Area).
                ds.Tables[1].TableName = "ReferBy(Area)";
                ds.Tables["ReferBy(Area)"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["ReferBy(Area)"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("ReferBy(Area)"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("ReferBy(Area)");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["ReferBy(Area)"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy(Area)"], "ndReferByArea");
            }
            else if (e.Node.Name == "ndReferByLocality" && tvParty.Nodes["ndReferByLocality"].Nodes.Count == 0)
            {
                ds = objReports.wsGetAllreferByManager('C');
                // The third table of the result becomes ReferBy(Locality).
                ds.Tables[2].TableName = "ReferBy(Locality)";
                ds.Tables["ReferBy(Locality)"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["ReferBy(Locality)"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("ReferBy(Locality)"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("ReferBy(Locality)");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["ReferBy(Locality)"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["ReferBy(Locality)"], "ndReferByLocality");
            }
            else if (e.Node.Name == "ndAccount" && tvParty.Nodes["ndAccount"].Nodes.Count == 0)
            {
                // Posting accounts come from a separate vendor call and are stored as Account, the
                // name that SetFormLoad reads back.
                ds = objReports.wsGetVendorPostAccList();
                ds.Tables[0].TableName = "Account";
                ds.Tables["Account"].Columns.Add("Selected", typeof(Boolean));
                ds.Tables["Account"].Columns["Selected"].DefaultValue = false;
                if (SystemClass.General.gbldsFilterVendorAttribute != null && SystemClass.General.gbldsFilterVendorAttribute.Tables.Contains("Account"))
                {
                    SystemClass.General.gbldsFilterVendorAttribute.Tables.Remove("Account");
                }
                SystemClass.General.gbldsFilterVendorAttribute.Tables.Add(ds.Tables["Account"].Copy());
                SetNodes(SystemClass.General.gbldsFilterVendorAttribute.Tables["Account"], "ndAccount");
            }
        }

        /// <summary>
        /// Ignores IsFromLeftClick and always rebuilds the vendor list from every shared attribute
        /// table, passing 'V' to SetPartyList.
        /// </summary>
        public override void RefreshList(Boolean IsFromLeftClick)
        {
            SetPartyList(SystemClass.General.gbldsFilterVendorAttribute,'V');
        }

        public override void BaseClosed()
        {
            // Builds the filter string from the current selections as the form closes.
            SetFilterstring();
            // Keeping dsParty in the shared field lets the next frmFilterVendor rebind the same
            // rows and ticks in SetFormLoad.
            SystemClass.General.gbldsFilterVendor = dsParty;
        }
    }
}
