/*
 * Edits ledger groups. CreateControls points the base form's service, dataset and binding source
 * at the AccGrp_Mas table, and SetFormLoad fills the two fixed-code combos and binds the edit
 * controls to that table, so CreateControls must run first. In Blank mode ReadData redraws a tree
 * with three top nodes, B, P and T, and fetches the groups under them from the service one level
 * at a time. Selecting a tree node either starts a new top-level group or loads the chosen group
 * through SetForm. Pressing Enter in the search box selects the first matching group's node, which
 * runs the same selection path.
 */
namespace Dravevo.Account
{
    using VelveMex.DataSets;
    using SystemClass;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Dravevo.Base;
    using Dravevo.Custom_Controls;
    using GeneralClass;
    using VelveMex;
    using wsTrekkerWinServices;

    public partial class frmLedgerGroups : frmBaseFormView
    {

        public frmLedgerGroups()
        {
            InitializeComponent();
            // Replaces the string Tag set in InitializeComponent with the long 142L; the other
            // constructors take Tag from the caller instead.
            this.Tag = 142L;
            CreateControls();
        }

        public frmLedgerGroups(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            // Stored before CreateControls runs; tvLedgerGroup_AfterSelect resets nUID to 0 when a
            // top node is chosen.
            this.nUID = nUID;
            CreateControls();
        }

        public frmLedgerGroups(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        /// <summary>
        /// Uses a new service instance for objwsBase, separate from the objwsAccount field used for
        /// the tree and search. dsBase and dsAccountGrp name the same dataset, so bindings made on
        /// bsBase edit the rows that ReadData adds or reads.
        /// </summary>
        public override void CreateControls()
        {
            objwsBase = new wsAccGroupService();
            dsBase = dsAccountGrp = ((wsAccGroupService)objwsBase).dsAccountGrp;
            UniqueColumn = ((wsAccGroupService)objwsBase).UniqueColumn;
            bsBase = new ZenroLor.BrironexBindingSource();
            bsBase.DataSource = dsAccountGrp.AccGrp_Mas;

            this.txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
        }

        public override void SetFormLoad()
        {
            // The nature values are letters (A, L, I, E), not numbers.
            cboNatureOfGroup.SelectedValueIsInt = false;
            FillAccountGroupType();
            FillNatureOfGroup();

            // Each binding uses OnPropertyChanged, so every edit is written to the current
            // AccGrp_Mas row as it happens rather than when focus leaves the control.
            txtAccGrpName.DataBindings.Add("Text", this.bsBase, "AccountGroup",false,DataSourceUpdateMode.OnPropertyChanged, "");
            txtAccGrpNo.DataBindings.Add("Text", this.bsBase, "No",false,DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboMasterGroup.DataBindings.Add("SelectedValue", this.bsBase, "AccountGroupMaster", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.chkShowdetail.DataBindings.Add("Checked", this.bsBase, "PrintDtl", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboMasterAccountGroupType.DataBindings.Add("SelectedValue", this.bsBase, "Type", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.chkNetCrDrBalanceForRpt.DataBindings.Add("Checked", this.bsBase, "NetCrDrBalanceForRpt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboNatureOfGroup.DataBindings.Add("SelectedValue", this.bsBase, "NatureOfGroup", false, DataSourceUpdateMode.OnPropertyChanged, "");
            
            txtAccGrpName.MaxLength = 100;
            FirstControlToFocused = cboMasterGroup;
        }

        /// <summary>
        /// In Blank mode, adds an empty row and redraws the tree. Otherwise, if AccGrp_Mas has
        /// rows, it shows the first row's master group in the combo; an empty table leaves the
        /// combo as it was.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            this.cboMasterGroup.Focus();

            if (nMode == General.FormMode.Blank)
            {
                // GetNewRow builds the row and AddRow puts it in the table, which gives the
                // bindings a current row to edit.
                dsAccountGrp.AccGrp_Mas.AddRow(dsAccountGrp.AccGrp_Mas.GetNewRow());
                this.cboMasterGroup.SelectedIndex = -1;
                // The tree is rebuilt only in Blank mode, so groups saved later appear only after
                // the next blank read.
                DrawTree();
                cboMasterGroup.Enabled = true;
                cboMasterAccountGroupType.Enabled = true;
            }
            else
            {
                if (dsAccountGrp.AccGrp_Mas.Count > 0)
                {
                    this.cboMasterGroup.SetDropDownByID(dsAccountGrp.AccGrp_Mas[0].AccountGroupMaster);
                    this.cboMasterGroup.SelectedValue = dsAccountGrp.AccGrp_Mas[0].AccountGroupMaster;
                }
            }
            // The four button flags are cleared in both modes.
            IsSaveButton = false;
            IsNewButton = false;
            IsCancelChangeButton = false;
            IsDeleteButton = false;
        }

        /// <summary>
        /// Each item is "code;text", split into two columns by the ';' AddItemSeparator set in the
        /// designer. Column 0 holds the code: it is the hidden ValueMember bound to Type. Column 1
        /// is the visible text. The codes B, P and T match the keys of the tree's top nodes.
        /// </summary>
        private void FillAccountGroupType()
        {
            this.cboMasterAccountGroupType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboMasterAccountGroupType.AddItem("B" + ";" + "Balance Sheet");
            this.cboMasterAccountGroupType.AddItem("P" + ";" + "Profit & Loss");
            this.cboMasterAccountGroupType.AddItem("T" + ";" + "Trading");


            this.cboMasterAccountGroupType.ValueMember = this.cboMasterAccountGroupType.Splits[0].DisplayColumns[0].Name;
            this.cboMasterAccountGroupType.DisplayMember = this.cboMasterAccountGroupType.Splits[0].DisplayColumns[1].Name;
            this.cboMasterAccountGroupType.Splits[0].DisplayColumns[0].Visible = false;
            this.cboMasterAccountGroupType.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboMasterAccountGroupType.Splits[0].DisplayColumns[1].AutoSize();
        }

        private void FillNatureOfGroup()
        {
            this.cboNatureOfGroup.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboNatureOfGroup.AddItem("A" + ";" + "Assests");
            this.cboNatureOfGroup.AddItem("L" + ";" + "Liabilities");
            this.cboNatureOfGroup.AddItem("I" + ";" + "Income");
            this.cboNatureOfGroup.AddItem("E" + ";" + "Expenses");
            this.cboNatureOfGroup.ValueMember = this.cboNatureOfGroup.Splits[0].DisplayColumns[0].Name;
            this.cboNatureOfGroup.DisplayMember = this.cboNatureOfGroup.Splits[0].DisplayColumns[1].Name;
            this.cboNatureOfGroup.Splits[0].DisplayColumns[0].Visible = false;
            this.cboNatureOfGroup.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboNatureOfGroup.Splits[0].DisplayColumns[1].AutoSize();
        }

        /// <summary>
        /// Fetches the groups with master 0 and places each one under the top node whose key equals
        /// its Type. A row with any other Type is skipped, along with its subtree. On an exception
        /// the error is reported, and the tree keeps the nodes built so far.
        /// </summary>
        private void DrawTree()
        {
            try
            {
                dsAcc = objwsAccount.wsAccGrpByGrpMaster(0);
                // Cleared first so that a redraw does not add a second copy of every node.
                tvLedgerGroup.Nodes.Clear();
                tvLedgerGroup.Nodes.Add("B", "BALANCE SHEET");
                tvLedgerGroup.Nodes.Add("P", "PROFIT AND LOSS");
                tvLedgerGroup.Nodes.Add("T", "TRADING");
                TreeNode n1 = tvLedgerGroup.Nodes["B"];
                // These letter Tags are how tvLedgerGroup_AfterSelect tells a top node from a
                // group node, whose Tag is a PKAccGrpID string.
                tvLedgerGroup.Nodes["B"].Tag = "B";
                TreeNode n2 = tvLedgerGroup.Nodes["P"];
                tvLedgerGroup.Nodes["P"].Tag = "P";
                TreeNode n3 = tvLedgerGroup.Nodes["T"];
                tvLedgerGroup.Nodes["T"].Tag = "T";
                foreach (DataRow dr in dsAcc.Tables[0].Rows)
                {
                    if (dr["Type"].ToString() == "B")
                    {
                        // The node's key and Tag are both the PKAccGrpID string. The key lets
                        // txtSearch_KeyDown find the node with Nodes.Find, and the Tag gives
                        // SetForm its ID.
                        n1.Nodes.Add(dr["PKAccGrpID"].ToString(), dr["AccountGroup"].ToString());
                        n1.Nodes[dr["PKAccGrpID"].ToString()].Tag = dr["PKAccGrpID"].ToString();

                        createchild(dr["PKAccGrpID"].ToString(), n1.Nodes[dr["PKAccGrpID"].ToString()]);
                    }
                    if (dr["Type"].ToString() == "P")
                    {
                        n2.Nodes.Add(dr["PKAccGrpID"].ToString(), dr["AccountGroup"].ToString());
                        n2.Nodes[dr["PKAccGrpID"].ToString()].Tag = dr["PKAccGrpID"].ToString();

                        createchild(dr["PKAccGrpID"].ToString(), n2.Nodes[dr["PKAccGrpID"].ToString()]);
                    }
                    if (dr["Type"].ToString() == "T")
                    {
                        n3.Nodes.Add(dr["PKAccGrpID"].ToString(), dr["AccountGroup"].ToString());
                        n3.Nodes[dr["PKAccGrpID"].ToString()].Tag = dr["PKAccGrpID"].ToString();

                        createchild(dr["PKAccGrpID"].ToString(), n3.Nodes[dr["PKAccGrpID"].ToString()]);
                    }
                }
            }
            catch (Exception ex)
            {
               SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message.ToString(), "frmLedgerGroups_DrawTree()");
            }
        }

        /// <summary>
        /// Adds all direct children of pkid under node, then recurses into each child. For example,
        /// if group 5 has children 7 and 9, it adds nodes 7 and 9 under node 5, then calls
        /// createchild("7", node 7) and createchild("9", node 9). Each call catches its own
        /// exceptions, so a failure in one subtree is reported and its siblings are still drawn.
        /// </summary>
        private void createchild(string pkid, TreeNode node)
        {
            try
            {
                // Makes one service call per group, recursively, so the cost of a full redraw
                // grows with the number of groups. Both loops read this call's own dsAccChild, so
                // the recursive calls for the children leave it as it was.
                DataSet dsAccChild = objwsAccount.wsAccGrpByGrpMaster(SwilConvert.ToInt64(pkid));
                for (int j = 0; j < dsAccChild.Tables[0].Rows.Count; j++)
                {
                    if (dsAccChild.Tables[0].Rows.Count != 0)
                    {
                        node.Nodes.Add(dsAccChild.Tables[0].Rows[j]["PKAccGrpID"].ToString(), dsAccChild.Tables[0].Rows[j]["AccountGroup"].ToString());
                        node.Nodes[dsAccChild.Tables[0].Rows[j]["PKAccGrpID"].ToString()].Tag = dsAccChild.Tables[0].Rows[j]["PKAccGrpID"].ToString();
                    }
                }
                for (int j = 0; j < dsAccChild.Tables[0].Rows.Count; j++)
                {
                    createchild(dsAccChild.Tables[0].Rows[j]["PKAccGrpID"].ToString(), node.Nodes[dsAccChild.Tables[0].Rows[j]["PKAccGrpID"].ToString()]);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message.ToString(), "frmLedgerGroups_createchild");
            }
        }

        /// <summary>
        /// When a master group is chosen, its Type column is copied into the group type combo. That
        /// combo is enabled only when the master value converts to 0, so a subgroup takes its
        /// master's type.
        /// </summary>
        private void cboMasterGroup_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                if (this.cboMasterGroup.SelectedValue != null)
                    this.cboMasterAccountGroupType.SelectedValue = this.cboMasterGroup.Columns["Type"].Value;
                this.cboMasterAccountGroupType.Enabled = (SwilConvert.ToInt64(this.cboMasterGroup.SelectedValue) == 0);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message.ToString(), "frmLedgerGroups_cboMasterGroup_DropDownClosed");
            }
        }

        /// <summary>
        /// Asks the service for a new alias only when the box is blank, so an alias that is already
        /// there is never overwritten.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            if (txtAccGrpNo.Text.Trim() == string.Empty)
            {
                txtAccGrpNo.Text = ((wsAccGroupService)(objwsBase)).wsGetNewAlias();
            }
        }

        private void tvLedgerGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // A top node means a new top-level group: nUID is set to 0, the master is cleared
                // and the master combo is enabled. Any other node loads that group by the ID in
                // its Tag.
                if (e.Node.Tag.ToString() == "B" || e.Node.Tag.ToString() == "P" || e.Node.Tag.ToString() == "T")
                {
                    this.nUID = 0;
                    this.cboMasterGroup.SelectedIndex = -1;
                    cboMasterGroup.Enabled = true;
                }
                else
                {
                    this.SetForm(SwilConvert.ToInt64(e.Node.Tag));
                }
                // Uses the same rule as cboMasterGroup_DropDownClosed: the type is editable only
                // when there is no master group.
                cboMasterAccountGroupType.Enabled = (SwilConvert.ToInt64(cboMasterGroup.SelectedValue) == 0);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message.ToString(), "frmLedgerGroups_tvLedgerGroup_AfterSelect");
            }
        }

        private void frmLedgerGroups_Shown(object sender, EventArgs e)
        {
            // Sets focus again once the form is visible, on the same combo that SetFormLoad names
            // as FirstControlToFocused.
            this.cboMasterGroup.Focus();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-empty text searches. The text gets a "%" appended, so "Cash"
            // becomes "Cash%" and matches names that begin with it. Results arrive in
            // dsAccountGrpList.
            if (e.KeyData == Keys.Enter && this.txtSearch.Text != "")
            {
                objwsAccount.wsGetData(this.txtSearch.Text + "%");
                if (objwsAccount.dsAccountGrpList.AccGrp_Mas.Count > 0)
                {
                    // Uses only the first match. Nodes are keyed by PKAccGrpID, so Find searches
                    // all levels for that key. If no node has that key (a group saved since the
                    // tree was drawn, or one of no drawn Type), the selection stays as it was.
                    TreeNode[] found = this.tvLedgerGroup.Nodes.Find(SwilConvert.ToString(objwsAccount.dsAccountGrpList.AccGrp_Mas[0].PKID), true);
                    if (found.Length > 0)
                        this.tvLedgerGroup.SelectedNode = found[0];
                }
            }
        }
    }
}
