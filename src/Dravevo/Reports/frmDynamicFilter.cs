/*
 * Builds a two-level filter tree from a parent DataSet of filter sets and a child DataSet of
 * items, then turns the checked items into a web-service query whose result fills the grid.
 * Callers set dsParent and dsChild and call SetParentNode before the form loads, because Load
 * reads the first parent row for the caption. Clicking a node fills child nodes on demand,
 * RefreshList collects the checked children per top-level node, and closing builds the filter
 * string.
 */
#region NameSpaces...
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;
#endregion

namespace Dravevo.Reports
{
    public partial class frmDynamicFilter : frmFilter
    {
        #region Global Declarations
        public DataSet dsChild = new DataSet();
        public DataSet dsParent = new DataSet();
        #endregion

        #region Form Events
        public frmDynamicFilter()
        {
            InitializeComponent();
        }

        private void frmDynamicFilter_Load(object sender, EventArgs e)
        {
            // Needs at least one table and row in dsParent, or this indexing fails.
            this.Text = SwilConvert.ToString(dsParent.Tables[0].Rows[0]["FilterSet"]) + " Filter";
        }
        #endregion

        #region User Defined Functions
        public void SetParentNode(DataSet dsParent)
        {
            if (dsParent.Tables.Count > 0)
            {
                for (int i = 0; i < dsParent.Tables[0].Rows.Count; i++)
                {
                    // The node key is FilterNodeId, which the click handler later uses to find
                    // each node.
                    tvParty.Nodes.Add(SwilConvert.ToString(dsParent.Tables[0].Rows[i]["FilterNodeId"]), SwilConvert.ToString(dsParent.Tables[0].Rows[i]["FilterSet"].ToString()));
                }
            }

            tvParty.NodeMouseClick += new TreeNodeMouseClickEventHandler(tvParty_NodeMouseClick);
        }

        void tvParty_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            foreach (DataRow dr in dsParent.Tables[0].Rows)
            {
                // Only nodes without children are filled, so repeated clicks don't add duplicates.
                if (tvParty.Nodes[SwilConvert.ToString(dr["FilterNodeId"])].Nodes.Count == 0)
                {
                    SetNodes(dsChild.Tables[0], SwilConvert.ToString(dr["FilterNodeId"]));
                }
            }
        }

        public override void RefreshList(bool IsFromLeftClick)
        {
            base.RefreshList(IsFromLeftClick);
            DataSet ds = new DataSet();
            int TotalCount = tvParty.Nodes.Count;
            // Both arrays are indexed by top-level node position, so they stay parallel.
            string[] commaseprateParty = new string[TotalCount];
            string[] FilterForeignKeys = new string[TotalCount];

            for (int i = 0; i < tvParty.Nodes.Count; i++)
            {
                if (tvParty.Nodes[i].Checked == true && tvParty.Nodes[i].Nodes.Count > 0)
                {
                    for (int j = 0; j < tvParty.Nodes[i].Nodes.Count; j++)
                    {
                        if (tvParty.Nodes[i].Nodes[j].Checked == true)
                        {
                            // Example: checked children tagged 3 and 7 give ",3,7".
                            commaseprateParty[i] = commaseprateParty[i] + "," + tvParty.Nodes[i].Nodes[j].Tag;
                            dsChild.Tables[0].Rows[j]["Selected"] = true;
                        }
                    }
                }
            }

            for (int l = 0; l < tvParty.Nodes.Count; l++)
            {
                // Strips the leading comma, turning ",3,7" into "3,7"; nodes with nothing checked
                // become "".
                if (commaseprateParty[l] != null && commaseprateParty[l].Length > 0 && commaseprateParty[l].Substring(0, 1).ToString() == ",")
                    commaseprateParty[l] = commaseprateParty[l].Remove(0, 1);
                else commaseprateParty[l] = "";
                // The node text is sent as the key name paired with that node's id list.
                FilterForeignKeys[l] = tvParty.Nodes[l].Text;
            }

            if (FilterForeignKeys.Length > 0)
            {
                wsDynamic wsFilter = new wsDynamic();
                ds = wsFilter.wsQueryGetMasterFilter(SwilConvert.ToString(dsParent.Tables[0].Rows[0]["FKFilterId"]));
                // If no stored procedure row comes back, dsParty keeps its previous contents.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    dsParty = wsFilter.wsGetChildFilter(SwilConvert.ToString(ds.Tables[0].Rows[0]["SPFilterName"]), FilterForeignKeys, commaseprateParty);
            }

            if (dsParty.Tables.Count > 0)
            {
                dgParty.SetDataBinding(dsParty, dsParty.Tables[0].TableName, false);
                // Hides the first grid column.
                dgParty.Splits[0].DisplayColumns[0].Visible = false;
                dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgParty.Splits[0].DisplayColumns["Selected"].AutoSize();
            }
        }
        #endregion

        public override void BaseClosed()
        {
            SetFilterstring();
        }
    }
}
