/*
 * Customer filter dialog that narrows a customer list by party attributes shown as a tree (region,
 * area, station, locality, refer-by variants, posting account). Each attribute list is fetched the
 * first time its top-level node is clicked and kept, keyed by table name, in the shared
 * SystemClass.General.gbldsFilterPartyAttribute dataset; SetNodes turns each table into child
 * nodes. When the form closes, the customer grid dataset is stored in
 * SystemClass.General.gbldsFilterCustomer. On the next open, SetFormLoad rebinds it and rebuilds
 * the tree from the cached tables. RefreshList rebuilds the party list from the cached attribute
 * tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    public partial class frmFilterCustomer : frmFilter
    {
        /// <summary>
        /// Service proxy for the generic master-table lists: region, area, station, locality and
        /// refer-by.
        /// </summary>
        wsGeneralService objGenreal = new wsGeneralService();
        /// <summary>
        /// Service proxy for the refer-by manager lists and the customer posting-account list.
        /// </summary>
        wsReports objReports = new wsReports();

        /// <summary>
        /// The designer adds the nine top-level attribute nodes here. No list data is fetched until
        /// SetFormLoad or a node click.
        /// </summary>
        public frmFilterCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Either starts empty or restores the state saved by BaseClosed, depending on whether a
        /// cached customer dataset exists.
        /// </summary>
        public override void SetFormLoad()
        { 
            this.Text = "Customer Filter";

            // A null cache means BaseClosed has not yet stored a customer dataset, so
            // ChkUnChkNodes runs instead of restoring.
            if (SystemClass.General.gbldsFilterCustomer == null)
            {
                ChkUnChkNodes();
            }
            else
            {
                dsParty = SystemClass.General.gbldsFilterCustomer;
                // A cached dataset with no tables leaves the grid unbound, but the attribute tree
                // is still restored below.
                if (dsParty.Tables.Count > 0)
                {
                    this.dgParty.SetDataBinding(dsParty, dsParty.Tables[0].TableName, false);
                    // Binding must come first, since these lookups refer to the bound table's
                    // columns. The first column is hidden, Selected is shown as a check box, and
                    // the Customer and Selected widths fit their content.
                    dgParty.Splits[0].DisplayColumns[0].Visible = false;
                    dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    dgParty.Splits[0].DisplayColumns["Customer"].AutoSize();
                    dgParty.Splits[0].DisplayColumns["Selected"].AutoSize();
                }

                // Each table name here must match the name given in tvParty_NodeMouseClick, and
                // each node key must match a designer node name. For a list never loaded, the
                // table indexer returns null and that null is what SetNodes receives.
                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Region"], "ndRegion");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Area"], "ndArea");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Station"], "ndStation");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Locality"], "ndLocality");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy"], "ndReferBy");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy(Region)"], "ndReferByRegion");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy(Area)"], "ndReferByArea");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy(Locality)"], "ndReferByLocality");
                    SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Account"], "ndAccount");
                }
            }
        }

        /// <summary>
        /// Loads an attribute list only while its top-level node has no children, so later clicks
        /// on a filled node do nothing. Each branch follows the same steps: fetch the list, rename
        /// the relevant table to its cache key, add a Selected flag column defaulting to false,
        /// replace any cached table of that name, then let SetNodes build the children.
        /// </summary>
        private void tvParty_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            DataSet dsCombo; ;
            if (e.Node.Name == "ndRegion" && tvParty.Nodes["ndRegion"].Nodes.Count == 0)
            {
                // Region list from tblRegion_Mas, keyed by PKRegionID with Region as the display
                // column. Only the first result table is used.
                dsCombo = objGenreal.wsGetList("tblRegion_Mas", "PKRegionID", "Region", false);
                dsCombo.Tables[0].TableName = "Region";
                dsCombo.Tables["Region"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["Region"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("Region"))
                    {
                        // The old table is removed first because DataTableCollection.Add throws on
                        // a duplicate table name.
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("Region");
                    }
                }
                // A copy is added because a DataTable that already belongs to dsCombo cannot be
                // added to a second DataSet.
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["Region"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Region"], "ndRegion");
            }
            else if (e.Node.Name == "ndArea" && tvParty.Nodes["ndArea"].Nodes.Count == 0)
            {
                // Area list, built the same way from tblArea_Mas keyed by PKAreaID and cached
                // under "Area".
                dsCombo = objGenreal.wsGetList("tblArea_Mas", "PKAreaID", "Area", false);
                dsCombo.Tables[0].TableName = "Area";
                dsCombo.Tables["Area"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["Area"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("Area"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("Area");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["Area"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Area"], "ndArea");
            }
            else if (e.Node.Name == "ndStation" && tvParty.Nodes["ndStation"].Nodes.Count == 0)
            {
                // Station list from tblStation_Mas keyed by PKStationID, cached under "Station".
                dsCombo = objGenreal.wsGetList("tblStation_Mas", "PKStationID", "Station", false);
                dsCombo.Tables[0].TableName = "Station";
                dsCombo.Tables["Station"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["Station"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("Station"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("Station");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["Station"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Station"], "ndStation");
            }
            else if (e.Node.Name == "ndLocality" && tvParty.Nodes["ndLocality"].Nodes.Count == 0)
            {
                // Locality list from tblLocality_Mas keyed by PKLocalityID, cached under
                // "Locality".
                dsCombo = objGenreal.wsGetList("tblLocality_Mas", "PKLocalityID", "Locality", false);
                dsCombo.Tables[0].TableName = "Locality";
                dsCombo.Tables["Locality"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["Locality"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("Locality"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("Locality");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["Locality"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Locality"], "ndLocality");
            }
            else if (e.Node.Name == "ndReferBy" && tvParty.Nodes["ndReferBy"].Nodes.Count == 0)
            {
                // Refer-by list from tblReferBy_MAs keyed by PKReferId. It is cached under
                // "ReferBy", the name SetFormLoad looks up for node ndReferBy.
                dsCombo = objGenreal.wsGetList("tblReferBy_MAs", "PKReferId", "ReferBy", false);
                dsCombo.Tables[0].TableName = "ReferBy";
                dsCombo.Tables["ReferBy"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["ReferBy"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("ReferBy"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("ReferBy");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["ReferBy"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy"], "ndReferBy");
            }
            else if (e.Node.Name == "ndReferByRegion" && tvParty.Nodes["ndReferByRegion"].Nodes.Count == 0)
            {
                // The three refer-by manager nodes share one service call with argument 'C'; this
                // branch takes table 0 as the region list. Each of the three branches calls the
                // service again, even when a sibling branch has already fetched the same result.
                dsCombo = objReports.wsGetAllreferByManager('C');
                dsCombo.Tables[0].TableName = "ReferBy(Region)";
                dsCombo.Tables["ReferBy(Region)"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["ReferBy(Region)"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("ReferBy(Region)"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("ReferBy(Region)");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["ReferBy(Region)"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy(Region)"], "ndReferByRegion");
            }
            else if (e.Node.Name == "ndReferByArea" && tvParty.Nodes["ndReferByArea"].Nodes.Count == 0)
            {
                dsCombo = objReports.wsGetAllreferByManager('C');
                // Same call as the region branch, but table 1 of the result becomes the area list.
                dsCombo.Tables[1].TableName = "ReferBy(Area)";
                dsCombo.Tables["ReferBy(Area)"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["ReferBy(Area)"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("ReferBy(Area)"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("ReferBy(Area)");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["ReferBy(Area)"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy(Area)"], "ndReferByArea");
            }
            else if (e.Node.Name == "ndReferByLocality" && tvParty.Nodes["ndReferByLocality"].Nodes.Count == 0)
            {
                dsCombo = objReports.wsGetAllreferByManager('C');
                // Table 2 of the same result becomes the locality list, so the service result must
                // hold at least three tables.
                dsCombo.Tables[2].TableName = "ReferBy(Locality)";
                dsCombo.Tables["ReferBy(Locality)"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["ReferBy(Locality)"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("ReferBy(Locality)"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("ReferBy(Locality)");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["ReferBy(Locality)"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["ReferBy(Locality)"], "ndReferByLocality");
            }

            else if (e.Node.Name == "ndAccount" && tvParty.Nodes["ndAccount"].Nodes.Count == 0)
            {
                // The posting-account list comes from a dedicated report call rather than
                // wsGetList. Its first table is cached as "Account", the name SetFormLoad uses for
                // node ndAccount.
                dsCombo = objReports.wsGetCustPostAccList();
                dsCombo.Tables[0].TableName = "Account";
                dsCombo.Tables["Account"].Columns.Add("Selected", typeof(System.Boolean));
                dsCombo.Tables["Account"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterPartyAttribute != null)
                {
                    if (SystemClass.General.gbldsFilterPartyAttribute.Tables.Contains("Account"))
                    {
                        SystemClass.General.gbldsFilterPartyAttribute.Tables.Remove("Account");
                    }
                }
                SystemClass.General.gbldsFilterPartyAttribute.Tables.Add(dsCombo.Tables["Account"].Copy());
                SetNodes(SystemClass.General.gbldsFilterPartyAttribute.Tables["Account"], "ndAccount");
            }
        }

        /// <summary>
        /// The IsFromLeftClick flag is not used. The party list is rebuilt from all cached
        /// attribute tables, with the same 'C' argument used throughout this form.
        /// </summary>
        public override void RefreshList(bool IsFromLeftClick)
        {
            SetPartyList(SystemClass.General.gbldsFilterPartyAttribute, 'C');
        }

        /// <summary>
        /// SetFilterstring runs first. Then dsParty is stored globally, and this is the dataset
        /// SetFormLoad rebinds the next time this filter opens.
        /// </summary>
        public override void BaseClosed()
        {
            SetFilterstring();
            SystemClass.General.gbldsFilterCustomer = dsParty;
        }

        
    }
}
