/*
 * Lets the user narrow a list of accounts by region, area, station, locality and ledger group. It
 * uses a tree whose five top nodes load their child items from the general service on first click.
 * SetPartyList turns the checked children of checked top nodes into comma-separated ID strings,
 * asks the reports service for the matching accounts and binds them to the grid with a checkbox
 * column. State is shared through two datasets on SystemClass.General: one holds the attribute
 * tables with a Selected flag per row, the other the last account list. SetFormLoad reads both
 * back when the form opens, and BaseClosed stores the account list on close.
 */
namespace Dravevo.Reports
{
    using System.Data;
    using global::ZenroLor;
    using global::VelveMex;
    using global::C1.Win.C1TrueDBGrid;
    using global::ErrorClass;
    using global::GeneralClass;
    using global::C1.Win.C1BarCode;
    using global::C1.Win.C1Ribbon;
    using global::C1.Win.C1SuperTooltip;
    using global::C1.Win.C1Editor;
    using global::C1.Win.C1Gauge;
    using global::C1.Win.C1Input;
    using global::C1.Win.C1Sizer;
    using global::C1.Win.C1FlexGrid;
    using global::C1.Win.C1DynamicHelp;
    using global::C1.Win.C1List;
    using global::C1.Win.C1Schedule;
    using global::C1.C1Zip;
    using global::wsTrekkerWinServices;

    public partial class frmFilterAccount : frmFilter
    {
        //Service objects
        private wsTrekkerWinServices.wsGeneralService objGenreal = new wsGeneralService();
        /// <summary>
        /// Two web service proxies, created per form instance: objGenreal supplies the attribute
        /// lists for the tree, objReports the filtered accounts.
        /// </summary>
        private wsTrekkerWinServices.wsReports objReports = new wsReports();

        public frmFilterAccount()
        {
            // InitializeComponent adds the five top tree nodes in the order Region, Area, Station,
            // Locality, Ledger Group, and SetPartyList relies on that order by index.
            InitializeComponent();
        }

        public override void SetFormLoad()
        {
            this.Text = "Account Filter";

            // When the shared account list is null nothing is rebound, and the tree is handled by
            // ChkUnChkNodes instead.
            if (SystemClass.General.gbldsFilterAccount == null)
            {
                ChkUnChkNodes();
            }
            else
            {
                // Rebinds the same DataSet object that BaseClosed stored, so the grid shows the
                // accounts and Selected values it held when the form last closed.
                dsParty = SystemClass.General.gbldsFilterAccount;
                if (dsParty.Tables.Count > 0)
                {
                    dgParty.SetDataBinding(dsParty, dsParty.Tables[0].TableName, false);
                    // The first column is hidden and Selected is shown as a checkbox; SetPartyList
                    // repeats these layout steps, so keep the two in step.
                    dgParty.Splits[0].DisplayColumns[0].Visible = false;
                    dgParty.Columns["Selected"].ValueItems.Presentation = PresentationEnum.CheckBox;
                    dgParty.Splits[0].DisplayColumns["Account"].AutoSize();
                    dgParty.Splits[0].DisplayColumns["Selected"].AutoSize();
                }

                // Each attribute table is handed to SetNodes together with the key of its top tree
                // node; these table names must match the ones given in tvParty_NodeMouseClick.
                if (SystemClass.General.gbldsFilterAccAttribute != null)
                {
                    SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Region"], "ndRegion");
                    SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Area"], "ndArea");
                    SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Station"], "ndStation");
                    SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Locality"], "ndLocality");
                    SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["AccGroup"], "ndAccGroup");
                }
            }
        }

        /// <summary>
        /// Loads a top node's child list lazily. Each branch runs only when the clicked node is
        /// that top node and it has no children yet, so later clicks reuse what is already in the
        /// tree and make no service call.
        /// </summary>
        private void tvParty_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            DataSet objDs;

            if (e.Node.Name == "ndRegion" && tvParty.Nodes["ndRegion"].Nodes.Count == 0)
            {
                //Region
                objDs = objGenreal.wsGetList("tblRegion_Mas", "PKRegionID", "Region", false);
                // The renamed table name is the key used in the shared attribute dataset by
                // SetFormLoad and SetPartyList.
                objDs.Tables[0].TableName = "Region";

                // Adds the Selected column that SetPartyList writes each child's tick state into.
                objDs.Tables["Region"].Columns.Add("Selected", typeof(System.Boolean));
                objDs.Tables["Region"].Columns["Selected"].DefaultValue = false;

                // DataSet.Tables.Add throws on a duplicate table name, so any earlier Region table
                // is removed before the new one is added.
                if (SystemClass.General.gbldsFilterAccAttribute != null 
                    && SystemClass.General.gbldsFilterAccAttribute.Tables.Contains("Region"))
                {
                    SystemClass.General.gbldsFilterAccAttribute.Tables.Remove("Region");
                }
                // Copy is needed because a DataTable that already belongs to objDs cannot be added
                // to a second DataSet.
                SystemClass.General.gbldsFilterAccAttribute.Tables.Add(objDs.Tables["Region"].Copy());

                SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Region"], "ndRegion");
            }
            // Area, Station, Locality and Ledger Group repeat the Region steps with their own
            // master table, key column and table name; the Ledger Group table is named AccGroup.
            if (e.Node.Name == "ndArea" && tvParty.Nodes["ndArea"].Nodes.Count == 0)
            {
                //Area
                objDs = objGenreal.wsGetList("tblArea_Mas", "PKAreaID", "Area", false);
                objDs.Tables[0].TableName = "Area";

                objDs.Tables["Area"].Columns.Add("Selected", typeof(System.Boolean));
                objDs.Tables["Area"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterAccAttribute != null
                    && SystemClass.General.gbldsFilterAccAttribute.Tables.Contains("Area"))
                {
                    SystemClass.General.gbldsFilterAccAttribute.Tables.Remove("Area");
                }
                SystemClass.General.gbldsFilterAccAttribute.Tables.Add(objDs.Tables["Area"].Copy());

                SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Area"], "ndArea");
            }
            if (e.Node.Name == "ndStation" && tvParty.Nodes["ndStation"].Nodes.Count == 0)
            {
                //Station
                objDs = objGenreal.wsGetList("tblStation_Mas", "PKStationID", "Station", false);
                objDs.Tables[0].TableName = "Station";

                objDs.Tables["Station"].Columns.Add("Selected", typeof(System.Boolean));
                objDs.Tables["Station"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterAccAttribute != null
                    && SystemClass.General.gbldsFilterAccAttribute.Tables.Contains("Station"))
                {
                    SystemClass.General.gbldsFilterAccAttribute.Tables.Remove("Station");
                }
                SystemClass.General.gbldsFilterAccAttribute.Tables.Add(objDs.Tables["Station"].Copy());

                SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Station"], "ndStation");
            }
            if (e.Node.Name == "ndLocality" && tvParty.Nodes["ndLocality"].Nodes.Count == 0)
            {
                //Locality
                objDs = objGenreal.wsGetList("tblLocality_Mas", "PKLocalityID", "Locality", false);
                objDs.Tables[0].TableName = "Locality";

                objDs.Tables["Locality"].Columns.Add("Selected", typeof(System.Boolean));
                objDs.Tables["Locality"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterAccAttribute != null
                    && SystemClass.General.gbldsFilterAccAttribute.Tables.Contains("Locality"))
                {
                    SystemClass.General.gbldsFilterAccAttribute.Tables.Remove("Locality");
                }
                SystemClass.General.gbldsFilterAccAttribute.Tables.Add(objDs.Tables["Locality"].Copy());

                SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["Locality"], "ndLocality");
            }
            if (e.Node.Name == "ndAccGroup" && tvParty.Nodes["ndAccGroup"].Nodes.Count == 0)
            {
                //Account Group
                objDs = objGenreal.wsGetList("tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", false);
                objDs.Tables[0].TableName = "AccGroup";

                objDs.Tables["AccGroup"].Columns.Add("Selected", typeof(System.Boolean));
                objDs.Tables["AccGroup"].Columns["Selected"].DefaultValue = false;

                if (SystemClass.General.gbldsFilterAccAttribute != null
                    && SystemClass.General.gbldsFilterAccAttribute.Tables.Contains("AccGroup"))
                {
                    SystemClass.General.gbldsFilterAccAttribute.Tables.Remove("AccGroup");
                }
                SystemClass.General.gbldsFilterAccAttribute.Tables.Add(objDs.Tables["AccGroup"].Copy());

                SetNodes(SystemClass.General.gbldsFilterAccAttribute.Tables["AccGroup"], "ndAccGroup");
            }
        }

        /// <summary>
        /// IsFromLeftClick is not used; every refresh rebuilds the account list from the current
        /// tree state.
        /// </summary>
        public override void RefreshList(bool IsFromLeftClick)
        {
            SetPartyList();
        }

        /// <summary>
        /// Collects the checked IDs for each attribute, records every child's tick state in the
        /// shared attribute tables, then fetches and binds the matching accounts.
        /// </summary>
        private void SetPartyList()
        {
            string RegionID = "";
            string AreaID = "";
            string StationID = "";
            string AccGroupID = "";
            string LocID = "";

            // Top node index i picks the attribute: 0 Region, 1 Area, 2 Station, 3 Locality, 4
            // Ledger Group. Children of an unchecked or not yet loaded top node are skipped, so
            // that attribute gives an empty ID string and its Selected flags keep their earlier
            // values.
            for (int i = 0; i < tvParty.Nodes.Count; i++)
            {
                if (tvParty.Nodes[i].Checked && tvParty.Nodes[i].Nodes.Count > 0)
                {
                    for (int J = 0; J < tvParty.Nodes[i].Nodes.Count; J++)
                    {
                        // Child index J is also used as the row index into the matching attribute
                        // table, so the children must stay in the same order as that table's rows.
                        if (tvParty.Nodes[i].Nodes[J].Checked)
                        {
                            if (i == 0)
                            {
                                // Each checked child's Tag is appended after a comma; with Tags 3
                                // and 7 checked, RegionID becomes ",3,7".
                                RegionID = RegionID + "," + tvParty.Nodes[i].Nodes[J].Tag;
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Region"].Rows[J]["Selected"] = true;
                            }
                            else if (i == 1)
                            {
                                AreaID = AreaID + "," + tvParty.Nodes[i].Nodes[J].Tag; ;
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Area"].Rows[J]["Selected"] = true;
                            }
                            else if (i == 2)
                            {
                                StationID = StationID + "," + tvParty.Nodes[i].Nodes[J].Tag; ;
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Station"].Rows[J]["Selected"] = true;
                            }
                            else if (i == 3)
                            {
                                LocID = LocID + "," + tvParty.Nodes[i].Nodes[J].Tag; ;
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Locality"].Rows[J]["Selected"] = true;
                            }
                            else if (i == 4)
                            {
                                AccGroupID = AccGroupID + "," + tvParty.Nodes[i].Nodes[J].Tag; ;
                                SystemClass.General.gbldsFilterAccAttribute.Tables["AccGroup"].Rows[J]["Selected"] = true;
                            }
                        }
                        else
                        {
                            // Unchecked children clear their Selected flag, so the stored flags
                            // follow the current ticks rather than an earlier refresh.
                            if (i == 0)
                            {
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Region"].Rows[J]["Selected"] = false;
                            }
                            else if (i == 1)
                            {
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Area"].Rows[J]["Selected"] = false;
                            }
                            else if (i == 2)
                            {
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Station"].Rows[J]["Selected"] = false;
                            }
                            else if (i == 3)
                            {
                                SystemClass.General.gbldsFilterAccAttribute.Tables["Locality"].Rows[J]["Selected"] = false;
                            }
                            else if (i == 4)
                            {
                                SystemClass.General.gbldsFilterAccAttribute.Tables["AccGroup"].Rows[J]["Selected"] = false;
                            }
                        }
                    }
                }
            }

            // Every append starts with a comma, so a non-empty string always begins with one;
            // removing it turns ",3,7" into "3,7". Empty strings are passed on unchanged.
            if (RegionID.Length > 0)
            {
                if (RegionID.Substring(0, 1).ToString() == ",")
                    RegionID = RegionID.Remove(0, 1);
            }
            if (AreaID.Length > 0)
            {
                if (AreaID.Substring(0, 1).ToString() == ",")
                    AreaID = AreaID.Remove(0, 1);
            }
            if (StationID.Length > 0)
            {
                if (StationID.Substring(0, 1).ToString() == ",")
                    StationID = StationID.Remove(0, 1);
            }
            if (LocID.Length > 0)
            {
                if (LocID.Substring(0, 1).ToString() == ",")
                    LocID = LocID.Remove(0, 1);
            }
            if (AccGroupID.Length > 0)
            {
                if (AccGroupID.Substring(0, 1).ToString() == ",")
                    AccGroupID = AccGroupID.Remove(0, 1);
            }

            // The service takes AccGroupID before LocID, unlike the tree order, so keep this
            // argument order when changing either.
            dsParty = objReports.wsGetFilterAccount(RegionID.ToString(), AreaID.ToString(), StationID.ToString(),
                                                    AccGroupID.ToString(), LocID.ToString());
            // Binding happens only when the service returned at least one table; otherwise the
            // grid keeps its previous binding even though dsParty has been replaced.
            if (dsParty.Tables.Count > 0)
            {
                dgParty.SetDataBinding(dsParty, dsParty.Tables[0].TableName, false);
                dgParty.Splits[0].DisplayColumns[0].Visible = false;
                dgParty.Columns["Selected"].ValueItems.Presentation = PresentationEnum.CheckBox;
                dgParty.Splits[0].DisplayColumns["Selected"].AutoSize();
                dgParty.Splits[0].DisplayColumns["Account"].AutoSize();
            }
        }

        /// <summary>
        /// SetFilterstring runs first, then the current account list is kept in the shared field so
        /// SetFormLoad can rebind it when the form opens again.
        /// </summary>
        public override void BaseClosed()
        {
            SetFilterstring();
            SystemClass.General.gbldsFilterAccount = dsParty;
        }
    }
}
