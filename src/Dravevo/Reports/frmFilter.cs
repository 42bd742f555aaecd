/*
 * Lets the user narrow a report to chosen customers or vendors. A checkbox tree on the left holds
 * top-level filter groups. The checked children of those groups are joined into comma-separated
 * tag lists, either by SetTreeFilterString into public fields or by SetPartyList into arguments
 * for a web-service query. The grid on the right shows the returned parties with a "Selected"
 * checkbox column, and GetXMLFromFilter turns the ticked rows into an XML key list. The empty
 * virtual methods RefreshList, SetFormLoad and BaseClosed are hooks a derived form fills in; this
 * form calls them on load, refresh, left OK, close and from SetFilterstring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;
using System.Data;

namespace Dravevo.Reports
{
    public partial class frmFilter : Dravevo.Custom_Controls.BrironexForm
    {
        #region [Variable Declaration]

        wsGeneralService objGenreal = new wsGeneralService();
        /// <summary>
        /// Used by SetPartyList to fetch the customer or vendor list that matches the ticked tree
        /// nodes.
        /// </summary>
        wsReports objReports = new wsReports();

        /// <summary>
        /// Each of these is rebuilt by SetTreeFilterString as the comma-joined tags of the checked
        /// children under the top node of the same text, or "" when none are checked. For example,
        /// Region children with tags 4 and 9 both checked give "4,9".
        /// </summary>
        public string CategoryTree = "";
        public string MarketingTree = "";
        public string BrandTree = "";
        public string AttributeTree = "";
        public string ProductTree = "";
        public string StrengthTree = "";
        public string DescriptionTree = "";
        public string RegionTree = "";
        public string AreaTree = "";
        public string StationTree = "";
        public string LocalityTree = "";
        public string AcGroupTree = "";
        public string ReferByTree = "";
        public string ReferByRegionTree = "";
        public string ReferByAreaTree = "";
        public string ReferByLocalityTree = "";
        public string DepartmentTree = "";

        /// <summary>
        /// Starts with no tables, so Tables.Count == 0 means the party list has not been loaded
        /// yet. Once loaded, its first table's first column is the party key, and it has a boolean
        /// "Selected" column.
        /// </summary>
        public DataSet dsParty = new DataSet();
        /// <summary>
        /// Recreated on every GetXMLFromFilter call and holds one PKID row per ticked party.
        /// </summary>
        public DataSet dsFilterXml;
        /// <summary>
        /// Null means no party filter: either nothing was ticked, the list could not be loaded, or
        /// the form was cancelled.
        /// </summary>
        public string strFilterParty;

        //flag =='C' for Customer and 'V' for Vendor
        char flag;

        #endregion

        #region [Constructor]

        public frmFilter()
        {
            InitializeComponent();
        }

        #endregion

        #region [Events]

        /// <summary>
        /// Overrides the designer settings: users can no longer add or delete grid rows, but they
        /// can filter and sort. Tab moves between controls instead of cells. A second edit-check
        /// handler is attached here, next to the designer-wired BeforeColumnEdit. SetFormLoad runs
        /// before the language captions are applied, so controls it sets up are captioned too.
        /// </summary>
        private void frmFilter_Load(object sender, EventArgs e)
        {
            dgParty.AllowAddNew = false;
            dgParty.AllowDelete = false;
            dgParty.AllowFilter = true;
            dgParty.AllowSort = true;
            dgParty.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(dgParty_BeforeColEdit);
            dgParty.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ControlNavigation;
            SetFormLoad(); //Set Form Load Event
            UIGeneral.SetLangCaptions(this);
        }

        /// <summary>
        /// Setting the "Selected" column's Value writes to the grid's current row, so the loop
        /// moves Row to each index before clearing the tick.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgParty.RowCount; i++)
            {
                dgParty.Row = i;
                dgParty.Columns["Selected"].Value = false;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelecteAll();
        }

        /// <summary>
        /// Flips each row's tick by moving the current row first. For example, rows ticked true,
        /// false, false become false, true, true.
        /// </summary>
        private void btnInvertAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgParty.RowCount; i++)
            {
                dgParty.Row = i;
                if (SwilConvert.ToBoolean(dgParty.Columns["Selected"].Value) == true)
                {
                    dgParty.Columns["Selected"].Value = false;
                }
                else
                {
                    dgParty.Columns["Selected"].Value = true;
                }
            }
        }

        /// <summary>
        /// Closes without touching strFilterParty or dsParty. Cancel, by contrast, clears both
        /// through BaseCancel before closing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes false so RefreshList can tell this call apart from the left OK button and
        /// SetFilterstring, which pass true.
        /// </summary>
        private void btnRefreshList_Click(object sender, EventArgs e)
        {
            RefreshList(false);
        }

        /// <summary>
        /// Runs after every close path (OK, Cancel, left OK, or closing the window), so BaseClosed
        /// sees the state each path leaves.
        /// </summary>
        private void frmFilter_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseClosed();
        }

        /// <summary>
        /// Unchecking a node unchecks its direct children. Each of those changes raises AfterCheck
        /// again, so deeper levels clear too. Checking a child checks its parent, which cascades
        /// upward the same way. It also queues a Down key so the focused control moves to the next
        /// item. Checking a top-level node does not tick its children; the context menu does that.
        /// </summary>
        private void tvParty_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked == false)
            {
                for (int i = 0; i < e.Node.Nodes.Count; i++)
                {
                    e.Node.Nodes[i].Checked = false;
                }
            }
            else
            {
                if (e.Node.Parent != null)
                {                    
                    e.Node.Parent.Checked = true;
                    SendKeys.Send("{Down}");
                }
            }
        }

        /// <summary>
        /// Loads the list through RefreshList(true) when nothing is loaded yet, then reads the
        /// ticks. The key column is whatever column comes first in the first table. For example,
        /// columns PartyID, Selected, Customer with PartyID 12 and 30 ticked give XML holding two
        /// PKID rows, 12 and 30.
        /// </summary>
        public virtual void SetFilterstring()
        {
            if (dsParty.Tables.Count == 0)
            {
                RefreshList(true);
            }
            // Reset first so a stale value never survives when the list is still empty after the
            // refresh.
            strFilterParty = null;
            if (dsParty.Tables.Count > 0)
            {
                strFilterParty = GetXMLFromFilter(dsParty, dsParty.Tables[0].Columns[0].ColumnName);
            }
        }

        /// <summary>
        /// Locks every display column except "Selected", so in the grid only the tick can change.
        /// Display columns come from data binding, so this only affects columns already bound when
        /// it is called.
        /// </summary>
        public void LockedColumn()
        {
            for (int i = 0; i < dgParty.Splits[0].DisplayColumns.Count; i++)
            {
                if (dgParty.Splits[0].DisplayColumns[i].DataColumn.DataField != "Selected")
                {
                    dgParty.Splits[0].DisplayColumns[i].Locked = true;
                }
            }
        }

        /// <summary>
        /// BaseCancel runs before Close so the cleared selection is already in place when
        /// FormClosed calls BaseClosed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            BaseCancel();
            this.Close();
        }

        /// <summary>
        /// Giving the grid focus once the form is visible raises its Enter handler, which picks the
        /// name column and turns FilterActive on.
        /// </summary>
        private void frmFilter_Shown(object sender, EventArgs e)
        {
            dgParty.Focus();
        }

        /// <summary>
        /// Makes the Vendor or Customer column current, depending on flag, so typing starts there.
        /// It then sets FilterActive, which the two edit-check handlers below test.
        /// </summary>
        private void dgParty_Enter(object sender, EventArgs e)
        {
            if (flag == 'V')
            {
                dgParty.Col = dgParty.Splits[0].DisplayColumns.IndexOf(dgParty.Columns["Vendor"]);
            }
            else if (flag == 'C')
            {
                dgParty.Col = dgParty.Splits[0].DisplayColumns.IndexOf(dgParty.Columns["Customer"]);
            }
            dgParty.FilterActive = true;
       }

        /// <summary>
        /// After a tick changes, the queued Down key moves to the next row, so a user can tick down
        /// the list with the keyboard.
        /// </summary>
        private void dgParty_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Selected")
            {
                SendKeys.Send("{Down}");
            }
        }

        /// <summary>
        /// Attached in Load. When FilterActive is on and the column is "Selected", it clears Cancel
        /// so the tick edit goes ahead. It runs alongside dgParty_BeforeColumnEdit, which is wired
        /// through the designer's custom event.
        /// </summary>
        private void dgParty_BeforeColEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if ((dgParty.FilterActive == true) && (e.Column.DataColumn.DataField == "Selected"))
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// When FilterActive is off, edits to any column except "Selected" are cancelled. When it
        /// is on, this handler cancels nothing.
        /// </summary>
        private void dgParty_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (dgParty.FilterActive == false)
            {
                if (e.Column.DataColumn.DataField != "Selected")
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region [Helping Methods]

        /// <summary>
        /// Ticks every row the same way as Deselect All: the current row moves before each write,
        /// because the column Value targets the current row.
        /// </summary>
        private void SelecteAll()
        {
            for (int i = 0; i < dgParty.RowCount; i++)
            {
                dgParty.Row = i;
                dgParty.Columns["Selected"].Value = true;
            }
        }

        /// <summary>
        /// Commits pending edits on dsFilter, so every row state becomes Unchanged, then selects
        /// the rows whose boolean "Selected" column is true in the first table. Each selected row's
        /// FilterColumn value is copied into an Int64 PKID column, so a value that cannot convert
        /// to Int64 throws. With the default DataSet and table names, keys 12 and 30 produce
        /// &lt;NewDataSet&gt;&lt;Table1&gt;&lt;PKID&gt;12&lt;/PKID&gt;&lt;/Table1&gt;&lt;Table1&gt;&lt;PKID&gt;30&lt;/PKID&gt;&lt;/Table1&gt;&lt;/NewDataSet&gt;.
        /// With no ticked rows the result is null, and dsFilterXml keeps an empty table.
        /// </summary>
        public string GetXMLFromFilter(DataSet dsFilter, string FilterColumn)
        {
            dsFilter.AcceptChanges();
            DataRow[] drCmoponent;
            string strFilter=null;

            dsFilterXml = new DataSet();
            dsFilterXml.Tables.Add();
            dsFilterXml.Tables[0].Columns.Add("PKID", typeof(System.Int64));


            DataRow drFilter;

            drCmoponent = dsFilter.Tables[0].Select("Selected=True");

            if (drCmoponent.Length > 0)
            {

                foreach (DataRow dr in drCmoponent)
                {
                    drFilter = dsFilterXml.Tables[0].NewRow();
                    drFilter["PKID"] = dr[FilterColumn];
                    dsFilterXml.Tables[0].Rows.Add(drFilter);
                }

                strFilter = dsFilterXml.GetXml();
            }

            return strFilter;
        }

        #endregion        

        #region [Virtual Methods]

        /// <summary>
        /// Normalises only the top-level nodes. A checked node with children pushes its check onto
        /// every direct child. Any node that is unchecked or childless ends up unchecked, so a
        /// checked group with no children is cleared. Each Checked change raises
        /// tvParty_AfterCheck, so unchecking also clears grandchildren, and each ticked child
        /// queues a Down key.
        /// </summary>
        public virtual void ChkUnChkNodes()
        {
            for (int i = 0; i < tvParty.Nodes.Count; i++)
            {
                if ((tvParty.Nodes[i].Checked == true) && (tvParty.Nodes[i].Nodes.Count > 0))
                {
                    for (int j = 0; j < tvParty.Nodes[i].Nodes.Count; j++)
                    {
                        tvParty.Nodes[i].Nodes[j].Checked = tvParty.Nodes[i].Checked;
                    }
                }
                else
                {
                    if ((tvParty.Nodes[i].Nodes.Count == 0) || (tvParty.Nodes[i].Checked == false))
                    {
                        tvParty.Nodes[i].Checked = false;
                    }
                }
            }
        }

        //Set dsAttribute's Table Selected Column At XML by tick(true)
        public void SetPartyList(DataSet dsAttribute, char PartyFlag)
        {
            // These locals hide the same-named public fields within this method, so the fields set
            // by SetTreeFilterString are neither read nor changed here.
            string RegionTree = "";
            string AreaTree = "";
            string StationTree = "";
            string AcGroupTree = "";
            string LocalityTree = "";
            string ReferByTree = "";
            string ByRegionTree = "";
            string ByAreaTree = "";
            string ByLocalityTree = "";

            // Only checked top-level nodes that have children are processed. Children of an
            // unchecked group keep whatever "Selected" value dsAttribute already held.
            for (int i = 0; i < tvParty.Nodes.Count; i++)
            {
                if ((tvParty.Nodes[i].Checked == true) && (tvParty.Nodes[i].Nodes.Count > 0))
                {                    
                    for (int j = 0; j < tvParty.Nodes[i].Nodes.Count; j++)
                    {
                        if (tvParty.Nodes[i].Nodes[j].Checked == true)
                        {
                            #region [Region Tree]
                            // Top-level nodes are matched by position: 0 Region, 1 Area, 2
                            // Station, 3 Locality, 4 ReferBy, 5 ReferBy(Region), 6 ReferBy(Area),
                            // 7 ReferBy(Locality), 8 Account. Child j updates row j of the
                            // matching table, so child order must match row order, as SetNodes
                            // builds them. For example, node 1 checked with children 0 and 2
                            // ticked (tags 5 and 8) marks Area rows 0 and 2 true and gives ",5,8".
                            if (i == 0)
                            {
                                RegionTree = RegionTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["Region"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [Area Tree]
                            else if (i == 1)
                            {
                                AreaTree = AreaTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["Area"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [Station Tree]
                            else if (i == 2)
                            {
                                StationTree = StationTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["Station"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [Locality Tree]
                            else if (i == 3)
                            {
                                LocalityTree = LocalityTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["Locality"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [ReferBy Tree]
                            else if (i == 4)
                            {
                                ReferByTree = ReferByTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["ReferBy"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [ReferBy(Region)Tree]
                            else if (i == 5)
                            {
                                ByRegionTree = ByRegionTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["ReferBy(Region)"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [ReferBy(Area)Tree]
                            else if (i == 6)
                            {
                                ByAreaTree = ByAreaTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["ReferBy(Area)"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [ReferBy(Locality)Tree]
                            else if (i == 7)
                            {
                                ByLocalityTree = ByLocalityTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["ReferBy(Locality)"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                            #region [AcGroup Tree]
                            else if (i == 8)
                            {
                                AcGroupTree = AcGroupTree + "," + tvParty.Nodes[i].Nodes[j].Tag;
                                dsAttribute.Tables["Account"].Rows[j]["Selected"] = true;
                            }
                            #endregion
                        }
                        #region [Set False If Node Not Checked]
                        else
                        {
                            #region [Region Tree]
                            // Unticked children are written back as false, so a tick left in
                            // dsAttribute from an earlier call does not persist.
                            if (i == 0)
                            {
                                dsAttribute.Tables["Region"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [Area Tree]
                            else if (i == 1)
                            {
                                dsAttribute.Tables["Area"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [Station Tree]
                            else if (i == 2)
                            {
                                dsAttribute.Tables["Station"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [Locality Tree]
                            else if (i == 3)
                            {
                                dsAttribute.Tables["Locality"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [ReferBy Tree]
                            else if (i == 4)
                            {
                                dsAttribute.Tables["ReferBy"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [ReferBy(Region)Tree]
                            else if (i == 5)
                            {
                                dsAttribute.Tables["ReferBy(Region)"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [ReferBy(Area)Tree]
                            else if (i == 6)
                            {
                                dsAttribute.Tables["ReferBy(Area)"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [ReferBy(Locality)Tree]
                            else if (i == 7)
                            {
                                dsAttribute.Tables["ReferBy(Locality)"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                            #region [AcGroup Tree]
                            else if (i == 8)
                            {
                                dsAttribute.Tables["Account"].Rows[j]["Selected"] = false;
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
            }
            //Remove , from First Position
            if (RegionTree.Length > 0)
            {
                // Each list is built as "," + tag, so only a non-empty list starts with a comma.
                // Removing it turns ",5,8" into "5,8".
                if (RegionTree.Substring(0, 1).ToString() == ",")
                {
                    RegionTree = RegionTree.Remove(0, 1);
                }
            }
            if (AreaTree.Length > 0)
            {
                if (AreaTree.Substring(0, 1).ToString() == ",")
                {
                    AreaTree = AreaTree.Remove(0, 1);
                }
            }
            if (StationTree.Length > 0)
            {
                if (StationTree.Substring(0, 1).ToString() == ",")
                {
                    StationTree = StationTree.Remove(0, 1);
                }
            }
            if (AcGroupTree.Length > 0)
            {
                if (AcGroupTree.Substring(0, 1).ToString() == ",")
                {
                    AcGroupTree = AcGroupTree.Remove(0, 1);
                }
            }
            if (LocalityTree.Length > 0)
            {
                if (LocalityTree.Substring(0, 1).ToString() == ",")
                {
                    LocalityTree = LocalityTree.Remove(0, 1);
                }
            }
            if (ReferByTree.Length > 0)
            {
                if (ReferByTree.Substring(0, 1).ToString() == ",")
                {
                    ReferByTree = ReferByTree.Remove(0, 1);
                }
            }
            if (ByRegionTree.Length > 0)
            {
                if (ByRegionTree.Substring(0, 1).ToString() == ",")
                {
                    ByRegionTree = ByRegionTree.Remove(0, 1);
                }
            }
            if (ByAreaTree.Length > 0)
            {
                if (ByAreaTree.Substring(0, 1).ToString() == ",")
                {
                    ByAreaTree = ByAreaTree.Remove(0, 1);
                }
            }
            if (ByLocalityTree.Length > 0)
            {
                if (ByLocalityTree.Substring(0, 1).ToString() == ",")
                {
                    ByLocalityTree = ByLocalityTree.Remove(0, 1);
                }
            }
            // Any PartyFlag other than 'C' or 'V' skips both service calls and leaves the previous
            // dsParty in place.
            if (PartyFlag == 'C')
            {
                dsParty = objReports.wsGetFilterCustomer(RegionTree, AreaTree, StationTree, AcGroupTree, LocalityTree, ReferByTree, ByRegionTree, ByAreaTree, ByLocalityTree);
            }
            else if(PartyFlag == 'V')
            {
                dsParty = objReports.wsGetFilterVendor(RegionTree, AreaTree, StationTree, AcGroupTree, LocalityTree, ReferByTree, ByRegionTree, 
                    ByAreaTree, ByLocalityTree);
            }
            // Binds the first returned table and hides its first display column, the key that
            // SetFilterstring later reads. It shows "Selected" as a checkbox and sizes that column
            // and the name column for the chosen party type.
            if (dsParty.Tables.Count > 0)
            {
                dgParty.SetDataBinding(dsParty, dsParty.Tables[0].TableName, false);
                dgParty.Splits[0].DisplayColumns[0].Visible = false;
                dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgParty.Splits[0].DisplayColumns["Selected"].AutoSize();
                if (PartyFlag == 'C')
                {
                    dgParty.Splits[0].DisplayColumns["Customer"].AutoSize();
                }
                else if (PartyFlag == 'V')
                {
                    dgParty.Splits[0].DisplayColumns["Vendor"].AutoSize();
                }
            }
        }

        /// <summary>
        /// Empty hook for loading the party list. IsFromLeftClick is true from the left OK button
        /// and SetFilterstring, and false from Refresh List.
        /// </summary>
        public virtual void RefreshList(Boolean IsFromLeftClick)
        {
        }

        /// <summary>
        /// Empty hook that Load calls after the grid settings and before captions are applied.
        /// </summary>
        public virtual void SetFormLoad()
        { 
        }

        /// <summary>
        /// Clears the result and removes every party row, then accepts the change so no deleted-row
        /// state is left behind. The table itself stays, so a later SetFilterstring skips the
        /// reload, finds no ticked rows and leaves strFilterParty null.
        /// </summary>
        public virtual void BaseCancel()
        {
             strFilterParty = null;
            if (dsParty.Tables.Count > 0)
            {
                dsParty.Tables[0].Rows.Clear();
                dsParty.AcceptChanges();
            }
        }

        /// <summary>
        /// Empty hook called from FormClosed on every way the form closes.
        /// </summary>
        public virtual void BaseClosed()
        {
        }        

        #endregion

        /// <summary>
        /// Recomputes the tree lists first, because the test below reads those fields. The list
        /// refreshes only if at least one tested list is non-empty; the form closes either way.
        /// </summary>
        private void btnLeftOK_Click(object sender, EventArgs e)
        {
            SetTreeFilterString();
            if ((CategoryTree != "") || (MarketingTree != "") || (BrandTree !="") || (AttributeTree != "") || (ProductTree != "") || (StrengthTree != "") ||
                (DescriptionTree != "") || (RegionTree != "") || (AreaTree != "") || (StationTree != "") || (LocalityTree != "") || (AcGroupTree != "") ||
                (ReferByTree != "") || (DepartmentTree != ""))
            {
                RefreshList(true);
            }
            this.Close();
        }

        /// <summary>
        /// Copies the selected node's checked state to its direct children, for example ticking
        /// every region under a ticked Region group. With no selected node it does nothing. Each
        /// change raises tvParty_AfterCheck.
        /// </summary>
        private void tsMenuItemSelectAll_Click(object sender, EventArgs e)
        {
            if (tvParty.SelectedNode == null)
            {
                return;
            }
            for (int i = 0; i < tvParty.SelectedNode.Nodes.Count; i++)
            {
                tvParty.SelectedNode.Nodes[i].Checked = tvParty.SelectedNode.Checked;
            }
        }

        /// <summary>
        /// All lists are cleared first, so groups left unchecked end up as "". A top-level node
        /// counts only if it is checked itself. Checked children under an unchecked group add
        /// nothing.
        /// </summary>
        private void SetTreeFilterString()
        {
            CategoryTree = "";
            MarketingTree = "";
            BrandTree = "";
            AttributeTree = "";
            ProductTree = "";
            StrengthTree = "";
            DescriptionTree = "";
            RegionTree = "";
            AreaTree = "";
            StationTree = "";
            LocalityTree = "";
            AcGroupTree = "";
            ReferByTree = "";
            DepartmentTree = "";
            foreach (TreeNode s in tvParty.Nodes)
            {
                if (s.Checked == true)
                {
                    // Groups are matched by node text, not position. The "AccGroup" text fills
                    // AcGroupTree. Text matching no case is ignored. ReferByRegionTree,
                    // ReferByAreaTree and ReferByLocalityTree are neither reset nor filled here.
                    switch (s.Text)
                    {
                        case "Category":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    CategoryTree = CategoryTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (CategoryTree.Length > 0)
                            {
                                // Drops the leading comma left by the first append, so ",3,7"
                                // becomes "3,7".
                                CategoryTree = CategoryTree.Substring(1);
                            }
                            break;
                        case "Marketing":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    MarketingTree = MarketingTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (MarketingTree.Length > 0)
                            {
                                MarketingTree = MarketingTree.Substring(1);
                            }
                            break;
                        case "Brand":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    BrandTree = BrandTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (BrandTree.Length > 0)
                            {
                                BrandTree = BrandTree.Substring(1);
                            }
                            break;
                        case "Attribute":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    AttributeTree = AttributeTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (AttributeTree.Length > 0)
                            {
                                AttributeTree = AttributeTree.Substring(1);
                            }
                            break;
                        case "Product":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    ProductTree = ProductTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (ProductTree.Length > 0)
                            {
                                ProductTree = ProductTree.Substring(1);
                            }
                            break;
                        case "Strength":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    StrengthTree = StrengthTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (StrengthTree.Length > 0)
                            {
                                StrengthTree = StrengthTree.Substring(1);
                            }
                            break;
                        case "Description":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    DescriptionTree = DescriptionTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (DescriptionTree.Length > 0)
                            {
                                DescriptionTree = DescriptionTree.Substring(1);
                            }
                            break;
                        case "Region":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    RegionTree = RegionTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (RegionTree.Length > 0)
                            {
                                RegionTree = RegionTree.Substring(1);
                            }
                            break;
                        case "Area":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    AreaTree = AreaTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (AreaTree.Length > 0)
                            {
                                AreaTree = AreaTree.Substring(1);
                            }
                            break;
                        case "Station":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    StationTree = StationTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (StationTree.Length > 0)
                            {
                                StationTree = StationTree.Substring(1);
                            }
                            break;
                        case "Locality":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    LocalityTree = LocalityTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (LocalityTree.Length > 0)
                            {
                                LocalityTree = LocalityTree.Substring(1);
                            }
                            break;
                        case "AccGroup":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    AcGroupTree = AcGroupTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (AcGroupTree.Length > 0)
                            {
                                AcGroupTree = AcGroupTree.Substring(1);
                            }
                            break;
                        case "ReferBy":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    ReferByTree = ReferByTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (ReferByTree.Length > 0)
                            {
                                ReferByTree = ReferByTree.Substring(1);
                            }
                            break;
                        case "Department":
                            foreach (TreeNode t in s.Nodes)
                            {
                                if (t.Checked == true)
                                {
                                    DepartmentTree = DepartmentTree + "," + SwilConvert.ToString(t.Tag);
                                }
                            }
                            if (DepartmentTree.Length > 0)
                            {
                                DepartmentTree = DepartmentTree.Substring(1);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A null table adds nothing. Otherwise tvParty must already hold a top-level node whose
        /// Name key equals NodeName. Each row supplies the text from column 1, the tag from column
        /// 0 and the initial check from "Selected".
        /// </summary>
        public void SetNodes(DataTable dtAttribute, string NodeName)
        {
            if (dtAttribute != null)
            {
                // The counter starts at 0, so Nodes[i] is the just-added child only when the top
                // node had no children before the call.
                int i = 0;
                foreach (DataRow dr in dtAttribute.Rows)
                {
                    tvParty.Nodes[NodeName].Nodes.Add(SwilConvert.ToString(dr[1]));
                    tvParty.Nodes[NodeName].Nodes[i].Tag = SwilConvert.ToString(dr[0]);
                    // Setting Checked raises tvParty_AfterCheck. A ticked row therefore also
                    // checks the top node and queues a Down key.
                    tvParty.Nodes[NodeName].Nodes[i].Checked = SwilConvert.ToBoolean(dr["Selected"]);
                    i++;
                }
                tvParty.Nodes[NodeName].Expand();
            }
        }
    }
}
