/*
 * Lets the user edit one of two kinds of layout and reports the result through public flags and
 * GetMyTable. The grid constructors bind a caller-supplied column table to dgColumnOption, mark
 * its current state as the baseline with AcceptChanges, and choose which check-box columns to
 * show. The ribbon constructor instead builds or reads a table of ribbon tabs and buttons into
 * dsRibbonLayout and mirrors it in the tvRibbon tree. Save and Set As Default write the tree's
 * ticks back to the rows, or commit the grid edit, then set AcceptChanges and close; the restore
 * and cancel buttons close without setting it. GetMyTable, called after closing, either keeps or
 * rolls back every edit made since the baseline.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
namespace Dravevo.Purchase 
{
    public partial class frmPrintOptionWindow : Dravevo.Custom_Controls.BrironexForm
    {
        #region --------Property--------
        /// <summary>
        /// When true, Select All can also fill AllowFocus and Locked and refuses to act while the
        /// Caption column is current; SetGridPurchase also reads it to decide whether AllowFocus
        /// and Locked are shown.
        /// </summary>
        private bool IsAllowFocus;
        /// <summary>
        /// Public outcome flags, set only by the buttons just before Close and not read anywhere in
        /// this class. IsRestore marks either restore button, IsCustom is added by the custom one,
        /// and SetAsDefault is set together with IsSave.
        /// </summary>
        public bool IsRestore;
        public bool IsSave;
        public bool IsCustom;
        public bool SetAsDefault;
        /// <summary>
        /// Set only by Save and Set As Default; GetMyTable accepts the table's changes when true
        /// and rejects them otherwise, so Cancel, closing the window or either restore button
        /// discards the user's edits.
        /// </summary>
        private bool AcceptChanges;
        #endregion
        #region --------Constructor---------
        /// <summary>
        /// Used for the side ribbon window layout
        /// </summary>
        public frmPrintOptionWindow(string RibbonLayoutXML, string FormID)
        {
            // InitializeComponent must run first because every control used below, and the
            // dsRibbonLayout and dtColList fields, are created or set there.
            InitializeComponent();

            // Stored before SetRibbonLayout, which reads it to choose between the built-in layout
            // and the saved XML.
            this.RibbonLayoutXML = RibbonLayoutXML;
            
            cboUserDefineForm.SetDropDown();
            // The FormID string is converted to a number so it can match the combo's value; the
            // combo and its label are hidden in the designer and shown only in this mode and, when
            // asked, in the purchase mode.
            cboUserDefineForm.SelectedValue = GeneralClass.SwilConvert.ToInt64(FormID);
            cboUserDefineForm.Visible = true;
            lblUserDefineForm.Visible = true;
            SetRibbonLayout();
        }
        /// <summary>
        /// Used for the grid layout
        /// </summary>
        /// <param name="dtList"></param>
        public frmPrintOptionWindow(DataTable dtList)
        {
            InitializeComponent();
            // The caller's table is kept by reference, so grid edits change the caller's own
            // object; AcceptChanges here fixes the starting values that RejectChanges in
            // GetMyTable returns to.
            dtColList = dtList;
            dtColList.AcceptChanges();
            this.Text = "Set Grid Layout";
            // SetListBox runs while IsAllowFocus is still false, so the AllowFocus column stays
            // hidden in this mode and Select All handles only Visible and Print.
            SetListBox();
            dgColumnOption.IsFilter = false;
            // New rows are blocked so only the caller's existing columns can be edited, and the
            // filter bar lets the user narrow a long column list.
            dgColumnOption.AllowAddNew = false;
            dgColumnOption.FilterBar = true;
            dgColumnOption.FilterActive = true;
            dgColumnOption.AllowFilter = true;

        }
        public frmPrintOptionWindow(DataTable dtList,bool IsAllowFocusColumn,bool IsPurchase,bool IsUserDefOption)
        {
            InitializeComponent();
            dtColList = dtList;
            dtColList.AcceptChanges();
            // Must be assigned before SetGridPurchase, which reads it to decide whether AllowFocus
            // and Locked are shown.
            IsAllowFocus = IsAllowFocusColumn;
            SetGridPurchase();
            this.Text = "Set Grid Layout";
            cboUserDefineForm.SetDropDown();
            cboUserDefineForm.Visible = IsUserDefOption; //For FormID Column
            lblUserDefineForm.Visible = IsUserDefOption;//For FormID Column
            cboUserDefineForm.Width = 120;
            dgColumnOption.AllowAddNew = false;
            dgColumnOption.IsFilter = false;
            dgColumnOption.FilterBar = true;
            dgColumnOption.FilterActive = true;
            dgColumnOption.AllowFilter = true;
            dgColumnOption.Focus();
        }
        public frmPrintOptionWindow(DataTable dtList,string Text)
        {
            InitializeComponent();
            dtColList = dtList;
            // Same reference and baseline handling as the other grid constructors; this mode uses
            // only the shared set-up in SetGridHeader.
            dtColList.AcceptChanges();
            SetGridHeader();
            this.Text = "Set Header Layout";
            cboUserDefineForm.Width = 120;
            dgColumnOption.AllowAddNew = false;
            dgColumnOption.IsFilter = false;
            dgColumnOption.FilterBar = true;
            dgColumnOption.FilterActive = true;
            dgColumnOption.AllowFilter = true;
            // Set after SetGridHeader, so here it only changes Select All: Caption is guarded, and
            // AllowFocus, Locked and Print can be filled.
            IsAllowFocus = true;
        }
        #endregion
        #region -----------Events-----------
        private void frmPrintOptionWindow_Load(object sender, System.EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
            UIGeneral.SetPopUpColor(dgColumnOption, this);
        }
        private void frmPrintOptionWindow_Shown(object sender, System.EventArgs e)
        {
            dgColumnOption.Focus();
            // Widens the window from the designer's 295 to 355 pixels and the grid from 288 to 350
            // once the form is on screen; the tree keeps its designer width.
            this.ClientSize = new System.Drawing.Size(355, 472);
            dgColumnOption.Size = new System.Drawing.Size(350, 345);
        }
        /// <summary>
        /// The box acts on whichever grid column is current: that column's index among split 0's
        /// display columns is compared with the index of each known column, and the matching column
        /// is set to the box's state in every row of the table, in table order whatever the grid's
        /// sort. If no known column is current nothing changes. For example, with Visible current,
        /// ticking the box sets Visible true in all rows and unticking clears them all.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (dtColList != null && dtColList.Rows.Count > 0)
            {
                if (IsAllowFocus)
                {
                    // While Caption is current the box is forced back to unticked; that raises
                    // this handler again, and the second pass again lands here with nothing to
                    // fill.
                    if (dgColumnOption.Col != dgColumnOption.Splits[0].DisplayColumns.IndexOf(dgColumnOption.Columns["Caption"]))
                    {
                        for (int i = 0; i < dtColList.Rows.Count; i++)
                        {
                            if (dtColList.Columns.Contains("Visible") && dgColumnOption.Col == dgColumnOption.Splits[0].DisplayColumns.IndexOf(dgColumnOption.Columns["Visible"]))
                            {
                                dtColList.Rows[i]["Visible"] = chkSelectAll.Checked;
                            }
                            else if (dtColList.Columns.Contains("AllowFocus") && dgColumnOption.Col == dgColumnOption.Splits[0].DisplayColumns.IndexOf(dgColumnOption.Columns["AllowFocus"]))
                            {
                                dtColList.Rows[i]["AllowFocus"] = chkSelectAll.Checked;
                            }
                            else if (dtColList.Columns.Contains("Locked") && dgColumnOption.Col == dgColumnOption.Splits[0].DisplayColumns.IndexOf(dgColumnOption.Columns["Locked"]))
                            {
                                dtColList.Rows[i]["Locked"] = chkSelectAll.Checked;
                            }
                            else if (dtColList.Columns.Contains("Print") && dgColumnOption.Col == dgColumnOption.Splits[0].DisplayColumns.IndexOf(dgColumnOption.Columns["Print"]))
                            {
                                dtColList.Rows[i]["Print"] = chkSelectAll.Checked;
                            }
                        }
                    }
                    else
                    {
                        chkSelectAll.Checked = false;
                    }
                }
                else
                {
                    // Without IsAllowFocus only Visible and Print can be filled; AllowFocus and
                    // Locked are left alone even when current.
                    for (int i = 0; i < dtColList.Rows.Count; i++)
                    {
                        if (dtColList.Columns.Contains("Visible") && dgColumnOption.Col == dgColumnOption.Splits[0].DisplayColumns.IndexOf(dgColumnOption.Columns["Visible"]))
                        {
                            dtColList.Rows[i]["Visible"] = chkSelectAll.Checked;
                        }
                        else if (dtColList.Columns.Contains("Print") && dgColumnOption.Col == dgColumnOption.Splits[0].DisplayColumns.IndexOf(dgColumnOption.Columns["Print"]))
                        {
                            dtColList.Rows[i]["Print"] = chkSelectAll.Checked;
                        }
                    }    
                }
            }
        }
        /// <summary>
        /// In tree mode the tick of each node is copied into the Selected column of its row. In
        /// grid mode UpdateData pushes any cell still being edited into dtColList, so that edit is
        /// in the table when GetMyTable is called.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            
            if (tvRibbon.Visible)
            {
                for (int index = 0; index < tvRibbon.Nodes.Count; index++)
                {
                    // Rows are found by name, with single quotes doubled so a name containing an
                    // apostrophe still forms a valid filter. The first row with that tab name
                    // takes the tab's tick, and a match is assumed to exist.
                    DataRow[] dr = dsRibbonLayout.Tables[0].Select("RibbonTab='" + tvRibbon.Nodes[index].Text.Replace("'", "''") + "'");
                    dr[0]["Selected"] = tvRibbon.Nodes[index].Checked;
                    if (tvRibbon.Nodes[index].Nodes.Count > 0)
                    {
                        for (int index2 = 0; index2 < tvRibbon.Nodes[index].Nodes.Count; index2++)
                        {
                            // Buttons are matched by button name across the whole table, not
                            // within the tab. Where a tab's first row is also a button row, as for
                            // Options, Reports and Masters in the built-in layout, this pass runs
                            // after the tab pass, so that row ends up holding its button's tick.
                            dr = dsRibbonLayout.Tables[0].Select("RibbonButton='" + tvRibbon.Nodes[index].Nodes[index2].Text.Replace("'", "''") + "'");
                            dr[0]["Selected"] = tvRibbon.Nodes[index].Nodes[index2].Checked;
                        }

                    }

                }
            }
            else
            {
                dgColumnOption.UpdateData();
            }
            AcceptChanges = true;
            IsSave = true;
            this.Close();
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves every flag false, so GetMyTable rolls the table back to its baseline.
            this.Close();
        }
        /// <summary>
        /// Updates the rows exactly as Save does and additionally sets SetAsDefault.
        /// </summary>
        private void btnSetAsDefault_Click(object sender, System.EventArgs e)
        {
            if (tvRibbon.Visible)
            {
                for (int index = 0; index < tvRibbon.Nodes.Count; index++)
                {
                    DataRow[] dr = dsRibbonLayout.Tables[0].Select("RibbonTab='" + tvRibbon.Nodes[index].Text.Replace("'", "''") + "'");
                    dr[0]["Selected"] = tvRibbon.Nodes[index].Checked;
                    if (tvRibbon.Nodes[index].Nodes.Count > 0)
                    {
                        for (int index2 = 0; index2 < tvRibbon.Nodes[index].Nodes.Count; index2++)
                        {
                            dr = dsRibbonLayout.Tables[0].Select("RibbonButton='" + tvRibbon.Nodes[index].Nodes[index2].Text.Replace("'", "''") + "'");
                            dr[0]["Selected"] = tvRibbon.Nodes[index].Nodes[index2].Checked;
                        }

                    }

                }
            }
            else
            {
                dgColumnOption.UpdateData();

            }
            AcceptChanges = true;
            IsSave = true;
            SetAsDefault = true;
            this.Close();
        }
        private void btnRestoreCustom_Click(object sender, System.EventArgs e)
        {
            // Neither restore button sets AcceptChanges, so grid edits made in this window are
            // rejected by GetMyTable; the flags only record which restore was chosen.
            IsRestore = true;
            IsCustom = true;
            this.Close();
        }
        private void btnRestoreDefault_Click(object sender, System.EventArgs e)
        {
            // Same as the custom restore but leaves IsCustom false.
            IsRestore = true;
            this.Close();
        }
        #endregion
        #region --------Method----------
        /// <summary>
        /// Switches the form to tree mode and fills dsRibbonLayout.Tables[0] with one row per tab
        /// or button: RibbonTab, RibbonButton (empty for a tab-only row), Selected, a Tag and Root.
        /// Root is 0 for a row that stands for a tab and the button's position within its tab
        /// otherwise, so the tree builder can pick tab nodes with "Root = 0".
        /// </summary>
        private void SetRibbonLayout()
        {
            chkSelectAll.Visible = false;
            dgColumnOption.Visible = false;
            tvRibbon.Visible = true;
            this.Text = "Ribbon Layout";

            // The columns go into the form's own dtColList, which in tree mode never comes from a
            // caller.
            dtColList.Columns.Add("RibbonTab");
            dtColList.Columns.Add("RibbonButton");
            dtColList.Columns.Add("Selected",typeof(bool));
            dtColList.Columns.Add("Tag", typeof(object));
            dtColList.Columns.Add("Root",typeof(int));
            dtColList.Columns["Selected"].DefaultValue = false;
            dtColList.TableName = "RibbonLayout";

            
            // An empty or all-digit string means no saved layout, so the built-in tabs and buttons
            // are used, all unticked.
            if (RibbonLayoutXML == string.Empty || SystemClass.General.IsDigit(RibbonLayoutXML))
            {
                // The six tab names are used by position: indexes 0 to 2 get a single tab-only
                // row, 3 is filled from Options, 4 from Reports and 5 from Records.
                string[] RibbonTab = { "History","Review","Reference","Options","Reports","Masters"};
                // Each pair is a button caption and a value kept as text in Tag.
                string[,] Options = { {"Change Customer Posting Account","712"},
                                        { "Change Vendor Posting Account","713"  },
                                        {"Update Cost Rate","697"},
                                        {"Calculate Sales Rate","312"},
                                        {"Reset Sales Rate","129" } };
                string[,] Reports = { {"Customer Ledger","6228"},
                                        {"Daily Sales Check List","6206"},
                                        {"Customer Query","432" },
                                        {"Sales Return Status","5055"},
                                        {"Sales Cr/Dr Note Status","5056"},
                                        {"Sales Challan Status","5058"},
                                        {"Daily Purchase Check List","6207"},
                                        {"Vendor Ledger","739"},
                                        { "Order Verification","402"},
                                        {"Margin Report","416"},
                                        {"Vendor Query","433"},
                                        {"Purchase Return Status","5053"},
                                        {"Purchase Cr/Dr Note Status","5054"},
                                        {"Purchase Challan Status","5060"},
                                        {"Stock Ledger","6192"},
                                        {"Stock Query","6199"},
                                        {"Stock Detail","404"},
                                        {"Stock Transfer Report","5001"},
                                        {"Indent Report","5000"},
                                        {"Hold Stock","6185"},
                                        {"Product Wise","6210"},
                                        {"Tax Wise","6214"},
                                        {"Group Wise","6216"},
                                        {"Account Wise Receipt Outstanding Report","6114"},
                                        {"Area Wise Receipt Outstanding Report","6118"},
                                        {"Region Wise Receipt Outstanding Report","6115"},
                                        {"Station Wise Receipt Outstanding Report","6120"},
                                        {"Locality Wise Receipt Outstanding Report","6221"},
                                        {"ReferBy Wise Receipt Outstanding Report","6224"},
                                        {"Account Wise Ageing Wise Receipt Outstanding Report","6121"},
                                        {"Account Balances","435"},
                                        {"Account Transactions","434"},
                                        {"Account Wise Payment Outstanding Report","6144"},
                                        {"Area Wise Payment Outstanding Report","6148"},
                                        {"Region Wise Payment Outstanding Report","6145"},
                                        {"Station Wise Payment Outstanding Report","6150"},
                                        {"Locality Wise Payment Outstanding Report","6222"},
                                        {"ReferBy Wise Payment Outstanding Report","6226"},
                                        {"Account Wise Ageing Wise Payment Outstanding Report","6151"},
                                        {"Balance Sheet","429"},
                                        {"Bank Reconciliation Report","431"},
                                        {"PDC To Deposit","716"},
                                        {"PDC To Cleared","715"}};
                string[,] Records = { { "Customer","205"},
                                        {"Vendor","204"},
                                        {"Refer by","214"},
                                        {"Tax Category","208"},
                                        {"Billing Head","217"},
                                        {"Transaction Series","209"}};
                DataRow drList;
                // Tab-only rows have an empty RibbonButton, Tag 0 and Root 0, so they become tab
                // nodes with no children.
                drList = dtColList.NewRow();
                drList["RibbonTab"] = RibbonTab[0];
                drList["RibbonButton"] = "";
                drList["Selected"] = false;
                drList["Tag"] = 0;
                drList["Root"] = 0;
                dtColList.Rows.Add(drList);

                drList = dtColList.NewRow();
                drList["RibbonTab"] = RibbonTab[1];
                drList["RibbonButton"] = "";
                drList["Selected"] = false;
                drList["Tag"] = 0;
                drList["Root"] = 0;
                dtColList.Rows.Add(drList);

                drList = dtColList.NewRow();
                drList["RibbonTab"] = RibbonTab[2];
                drList["RibbonButton"] = "";
                drList["Selected"] = false;
                drList["Tag"] = 0;
                drList["Root"] = 0;
                dtColList.Rows.Add(drList);

                // Button rows take Root from their position, so the first button of each tab has
                // Root 0 and also stands for the tab; for example "Change Customer Posting
                // Account" yields the Options node, and all five Options rows, having non-empty
                // buttons, become its children.
                for (int index = 0; index < Options.GetLength(0); index++)
                {
                    drList = dtColList.NewRow();
                    drList["RibbonTab"] = RibbonTab[3];
                    drList["RibbonButton"] = Options[index, 0];
                    drList["Selected"] = false;
                    drList["Tag"] = Options[index, 1];
                    drList["Root"] = index;
                    dtColList.Rows.Add(drList);
                }
                for (int index = 0; index < Reports.GetLength(0); index++)
                {
                    drList = dtColList.NewRow();
                    drList["RibbonTab"] = RibbonTab[4];
                    drList["RibbonButton"] = Reports[index, 0];
                    drList["Selected"] = false;
                    drList["Tag"] = Reports[index, 1];
                    drList["Root"] = index;
                    dtColList.Rows.Add(drList);
                }
                for (int index = 0; index < Records.GetLength(0); index++)
                {
                    drList = dtColList.NewRow();
                    drList["RibbonTab"] = RibbonTab[5];
                    drList["RibbonButton"] = Records[index, 0];
                    drList["Selected"] = false;
                    drList["Tag"] = Records[index, 1];
                    drList["Root"] = index;
                    dtColList.Rows.Add(drList);
                }
                // Only on this path is dtColList the table in dsRibbonLayout; its rows were added
                // without AcceptChanges, so RejectChanges in GetMyTable removes them again unless
                // Save or Set As Default was used.
                dsRibbonLayout.Tables.Add(dtColList);
            }
            else if (!SystemClass.General.IsDigit(RibbonLayoutXML))
            {
                // A saved layout is parsed from its XML text; the first table it defines becomes
                // Tables[0], and the tree code below reads RibbonTab, RibbonButton, Selected and
                // Root from it.
                MemoryStream stream = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(RibbonLayoutXML));
                stream.Position = 0;
                dsRibbonLayout.ReadXml(stream);

            }
            //Fill the layout into the tree view
            tvRibbon.Nodes.Clear();
            tvRibbon.CheckBoxes = true;
            // The tree is rebuilt from empty, so node index rt always matches the row index in
            // drRibbonTab.
            DataRow[] drRibbonTab = dsRibbonLayout.Tables[0].Select("Root = 0");
            for (int rt = 0; rt < drRibbonTab.Length; rt++)
            {
                string TabName = GeneralClass.SwilConvert.ToString(drRibbonTab[rt]["RibbonTab"]);
                tvRibbon.Nodes.Add(TabName);
                tvRibbon.Nodes[rt].Checked = GeneralClass.SwilConvert.ToBoolean(drRibbonTab[rt]["Selected"]);
                // Children are all rows of that tab with a non-empty button, in table order,
                // including the Root 0 row that produced the tab node itself; the name is
                // quote-escaped as in Save.
                DataRow[] drRibbonChild = dsRibbonLayout.Tables[0].Select("RibbonButton <> '' And RibbonTab ='" + TabName.Replace("'", "''") + "'");
                for (int chld = 0; chld < drRibbonChild.Length; chld++)
                {
                    tvRibbon.Nodes[rt].Nodes.Add(drRibbonChild[chld]["RibbonButton"].ToString());
                    tvRibbon.Nodes[rt].Nodes[chld].Checked = GeneralClass.SwilConvert.ToBoolean(drRibbonChild[chld]["Selected"]);
                    // A tab is expanded only when it is ticked, and only once it has at least one
                    // child.
                    if (tvRibbon.Nodes[rt].Checked)
                    {
                        tvRibbon.Nodes[rt].Expand();
                    }
                }
            }
        }
        /// <summary>
        /// Keeps tab and button ticks consistent; setting Checked inside this handler raises
        /// AfterCheck again for the node changed, so these branches are re-entered for it. Ticking
        /// a tab with no ticked buttons ticks all of them, and ticking a button ticks its tab.
        /// Unticking a tab while any of its buttons is ticked re-ticks the tab, and unticking the
        /// last ticked button unticks its tab. For example, with Options' five buttons clear,
        /// ticking Options ticks all five, and each of those calls sets the tab's tick to true.
        /// </summary>
        private void tvRibbon_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            bool Checked = false;
            int NodeCount;
            if (e.Node.Checked)
            {
                NodeCount = e.Node.GetNodeCount(false);
                if (NodeCount > 0)
                {
                    if (!e.Node.IsExpanded)
                    {
                        e.Node.Expand();
                    }
                    // A tab that already has some ticked button keeps its buttons as they are;
                    // only a tab with none is filled.
                    for (int chk = 0; chk < NodeCount; chk++)
                    {
                        if (e.Node.Nodes[chk].Checked)
                        {
                            Checked = true;
                        }
                    }
                    if (!Checked)
                    {
                        for (int index = 0; index < NodeCount; index++)
                        {
                            e.Node.Nodes[index].Checked = true;
                        }
                    }
                }
                else if (e.Node.Parent != null)
                {
                        e.Node.Parent.Checked = true;
                }
            }
            else
            {
                NodeCount = e.Node.GetNodeCount(false);
                if (NodeCount > 0)
                {
                    for (int chk1 = 0; chk1 < NodeCount; chk1++)
                    {
                        if (e.Node.Nodes[chk1].Checked)
                        {
                            Checked = true;
                        }
                    }
                    if (!Checked)
                    {
                        // Tab nodes are added as roots, so for them this parent test fails and
                        // nothing more happens.
                        if (e.Node.Parent != null)
                        {
                            e.Node.Parent.Checked = false;
                        }
                            
                    }
                    else
                    {
                        // A tab cannot stay unticked while any of its buttons is ticked;
                        // re-ticking it raises the handler in its ticked branch, which finds a
                        // ticked button and leaves the buttons alone.
                        e.Node.Checked = true;
                    }
                }
                else if (e.Node.Parent != null)
                {
                    // For a button, all its siblings are scanned, itself now clear among them; the
                    // tab is unticked only when none is left ticked.
                    NodeCount = e.Node.Parent.GetNodeCount(false);
                    if (NodeCount > 0)
                    {
                        for (int chk1 = 0; chk1 < NodeCount; chk1++)
                        {
                            if (e.Node.Parent.Nodes[chk1].Checked)
                            {
                                Checked = true;
                            }
                        }
                        if (!Checked)
                        {
                            if (e.Node.Parent != null)
                            {
                                e.Node.Parent.Checked = false;
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Binds the grid to dtColList and sets up the columns all grid modes share; the other
        /// set-up methods call it first and then adjust. FieldName, Caption and AllowFocus are
        /// looked up by name without a check, so the table needs them, while Print is optional.
        /// Sorting the default view by Caption orders the list alphabetically without moving the
        /// table's rows, so Select All still walks table order. Caption is locked so names cannot
        /// be edited.
        /// </summary>
        private void SetGridHeader()
        {
            dgColumnOption.DataSource = dtColList;
            dtColList.DefaultView.Sort = "Caption";
            dgColumnOption.Splits[0].DisplayColumns["FieldName"].Visible = false;
            dgColumnOption.Columns["Caption"].Caption = "Columns";
            dgColumnOption.Splits[0].ColumnCaptionHeight = 25;
            dgColumnOption.Splits[0].DisplayColumns["Caption"].Locked = true;
            dgColumnOption.Splits[0].DisplayColumns["Caption"].AutoSize();
            dgColumnOption.Columns["AllowFocus"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            dgColumnOption.Splits[0].DisplayColumns["AllowFocus"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["AllowFocus"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["AllowFocus"].Visible = true;
            dgColumnOption.Splits[0].DisplayColumns["AllowFocus"].Width = 70;
            if (dtColList.Columns.Contains("Print"))
            {
                dgColumnOption.Columns["Print"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgColumnOption.Splits[0].DisplayColumns["Print"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                dgColumnOption.Splits[0].DisplayColumns["Print"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            }
            dgColumnOption.AllowUpdate = true;
            dgColumnOption.Splits[0].RecordSelectors = false;
            dgColumnOption.Focus();
        }
        /// <summary>
        /// Besides the shared columns it looks up FieldWidth, Alignment, ColumnPosition, Locked and
        /// Visible by name, hiding all but Visible, which becomes a 45-pixel check box. AllowFocus
        /// follows IsAllowFocus, false when called from the single-table constructor. Print is
        /// tested here through the grid rather than the table.
        /// </summary>
        private void SetListBox()
        {
            SetGridHeader();
            dgColumnOption.Splits[0].DisplayColumns["AllowFocus"].Visible = IsAllowFocus;
            dgColumnOption.Splits[0].DisplayColumns["FieldWidth"].Visible = false;
            dgColumnOption.Splits[0].DisplayColumns["Alignment"].Visible = false;
            dgColumnOption.Splits[0].DisplayColumns["ColumnPosition"].Visible = false;
            dgColumnOption.Splits[0].DisplayColumns["Locked"].Visible = false;
            dgColumnOption.Columns["Visible"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            dgColumnOption.Splits[0].DisplayColumns["Visible"].Width = 45;
            dgColumnOption.Splits[0].DisplayColumns["Visible"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["Visible"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["Locked"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["Locked"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            if (dgColumnOption.ContainsColumn("Print"))
            {
                dgColumnOption.Splits[0].DisplayColumns["Print"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                dgColumnOption.Splits[0].DisplayColumns["Print"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            }
        }
        /// <summary>
        /// Besides the shared columns it looks up Extra, DataType, Visible and Locked by name, and
        /// Extra1 only if present. Visible, Locked and, when present, Print become narrow centred
        /// check boxes, while AllowFocus and Locked are shown only when IsAllowFocus is true.
        /// </summary>
        private void SetGridPurchase()
        {
            SetGridHeader();
            dgColumnOption.Splits[0].DisplayColumns["AllowFocus"].Visible = IsAllowFocus;
            dgColumnOption.Splits[0].DisplayColumns["Locked"].Visible = IsAllowFocus;
            dgColumnOption.Splits[0].DisplayColumns["Extra"].Visible = false;
            if (dtColList.Columns.Contains("Extra1")) //Extra1 For FormID
            {
                dgColumnOption.Splits[0].DisplayColumns["Extra1"].Visible = false;
            }
            dgColumnOption.Splits[0].DisplayColumns["DataType"].Visible = false;
            dgColumnOption.Columns["Visible"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            dgColumnOption.Splits[0].DisplayColumns["Visible"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["Visible"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["Visible"].Width = 45;

            dgColumnOption.Columns["Locked"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            dgColumnOption.Splits[0].DisplayColumns["Locked"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["Locked"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            dgColumnOption.Splits[0].DisplayColumns["Locked"].Width = 40;
            if (dtColList.Columns.Contains("Print"))
            {
                dgColumnOption.Columns["Print"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgColumnOption.Splits[0].DisplayColumns["Print"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                dgColumnOption.Splits[0].DisplayColumns["Print"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                dgColumnOption.Splits[0].DisplayColumns["Print"].Width = 45;
            }
        }
        #endregion
        /// <summary>
        /// Called after the window closes: after Save or Set As Default the edits become the
        /// table's current values, otherwise RejectChanges returns every row to the state fixed by
        /// the constructor's AcceptChanges. In tree mode with a saved XML layout this is the
        /// rowless table built in SetRibbonLayout, and the ribbon selections are in dsRibbonLayout
        /// instead.
        /// </summary>
        public DataTable GetMyTable()
        {
            if (AcceptChanges)
                dtColList.AcceptChanges();
            else
                dtColList.RejectChanges();
            return dtColList;
        }
    }
}
