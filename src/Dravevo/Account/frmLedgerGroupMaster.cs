/*
 * Edits ledger-group master rows in the base form's grid, using a wsAccGroupService object as the
 * source of both the list and detail datasets. The constructor runs InitializeComponent and then
 * CreateControls, which builds the service, three drop-downs for master group, nature and group
 * type, and a Tree View ribbon button, and hooks the grid and key events. SetFormLoad later binds
 * the drop-downs to grid columns and puts the button on the ribbon. The grid handlers read the
 * current typed row through the grid's DataRowView and copy keys or codes from the chosen
 * drop-down row into it. They also stop a saved row (PKID above zero) from changing its group
 * type.
 */
namespace Dravevo.Account
{
    using C1.Win.C1Ribbon;
    using C1.Win.C1TrueDBGrid;
    using GeneralClass;
    using ZenroLor;
    using VelveMex.DataSets;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;
    using SystemClass;
    using Dravevo.Base;
    using Dravevo.Custom_Controls;
    using Dravevo.Properties;
    using wsTrekkerWinServices;

    public class frmLedgerGroupMaster : frmBaseFormView
    {
        private IContainer components;
        /// <summary>
        /// The same objects are also stored in base.dsBase and base.dsBaseList, so the base form
        /// and this class work on one dataset each.
        /// </summary>
        private dsAccountGrp dsAccountGrp;
        private dsAccountGrp dsAccountGrpList;
        private ddAccountGroups ddAccountGroups;
        private ddNatureOfGroup ddNatureOfGroup;
        private ddAccGrpType ddAccGrpType;
        private BrironexRibbonGroup rgTreeView;
        private BrironexRibbonButton rbtnTreeView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.None;
            this.Text = "Ledger Groups";
            base.Name = "frmLedgerGroupMaster";
        }

        /// <summary>
        /// Tag and FormInfo are set before CreateControls runs, and CreateControls relies on dgName
        /// and gbBase already existing.
        /// </summary>
        public frmLedgerGroupMaster(object Tag)
        {
            this.InitializeComponent();
            base.Tag = Tag;
            base.FormInfo = "Dravevo.Account.LedgerGroupMaster";
            this.CreateControls();
        }

        public override void CreateControls()
        {
            // The service has to exist first, because the next three lines read both datasets and
            // UniqueColumn from it.
            base.objwsBase = new wsAccGroupService();
            base.dsBaseList = this.dsAccountGrpList = ((wsAccGroupService)base.objwsBase).dsAccountGrpList;
            base.dsBase = this.dsAccountGrp = ((wsAccGroupService)base.objwsBase).dsAccountGrp;
            base.UniqueColumn = ((wsMaster)((wsAccGroupService)base.objwsBase)).UniqueColumn;
            this.ddAccountGroups = new ddAccountGroups();
            this.ddNatureOfGroup = new ddNatureOfGroup();
            this.ddAccGrpType = new ddAccGrpType();
            // The group and button are only built here; SetFormLoad adds them to the ribbon's view
            // tab.
            this.rgTreeView = new BrironexRibbonGroup("rgTreeView", "", true);
            this.rbtnTreeView = new BrironexRibbonButton("rbtnTreeView", "Tree View", "Alt+T", "Tree View (<i><u>Alt+T</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            this.rbtnTreeView.LargeImage = Resources.Export;
            this.rbtnTreeView.SmallImage = Resources.Export;
            this.rbtnTreeView.Click += new EventHandler(this.rbtnTreeView_Click);
            base.dgName.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            base.dgName.BeforeColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgName_BeforeColumnUpdate);
            this.dgName.ButtonClick += new ColEventHandler(this.dgName_ButtonClick);
            base.dgName.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.KeyDown += new KeyEventHandler(this.frmLedgerGroupMaster_KeyDown);
            base.gbBase.Controls.Add(this.ddAccountGroups);
            base.gbBase.Controls.Add(this.ddNatureOfGroup);
            base.gbBase.Controls.Add(this.ddAccGrpType);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Each drop-down is tied to its grid column by field name, and SetDropDown is then
            // called on the drop-down itself.
            base.dgName.SetDropDown(this.ddAccountGroups, "MasterGroupName");
            base.dgName.SetDropDown(this.ddNatureOfGroup, "NatureDesc");
            base.dgName.SetDropDown(this.ddAccGrpType, "GroupType");
            this.ddAccountGroups.SetDropDown();
            this.ddNatureOfGroup.SetDropDown();
            this.ddAccGrpType.SetDropDown();
            this.rtabView.Groups.Add(this.rgTreeView);
            this.rgTreeView.Items.Add(this.rbtnTreeView);
        }

        private void rbtnTreeView_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click and shown modally, so this form waits until it
            // closes.
            new frmLedgerGroups().ShowDialog();
        }
        private void dgName_BeforeColumnUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            drAccountGrpMas row = (drAccountGrpMas)((DataRowView)((C1TrueDBGrid)base.dgName)[((C1TrueDBGrid)base.dgName).Row]).Row;
            // Only saved rows are checked. For example, a row with PKID 12 and Type 'A' cannot
            // take a master group whose Type column is 'L': the update is cancelled and the
            // "DiffGrpType" message is shown. New rows (PKID 0) may take any master group.
            if (((e.Column.DataColumn.DataField == "MasterGroupName") && (row.PKID > 0L)) && (row.Type != SwilConvert.ToChar(this.ddAccountGroups.Columns["Type"].Value)))
            {
                e.Cancel = true;
                SystemClass.GlobalError.Show("DiffGrpType");
            }
        }

        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            drAccountGrpMas row = (drAccountGrpMas)((DataRowView)((C1TrueDBGrid)base.dgName)[((C1TrueDBGrid)base.dgName).Row]).Row;
            if (e.Column.DataColumn.DataField == "MasterGroupName")
            {
                if (SwilConvert.ToString(base.dgName.Columns["MasterGroupName"].Value) != "")
                {
                    // This drop-down's DataSource is a DataSet, so the PKID comes from its first
                    // table at the selected drop-down row. Clearing the cell stores 0 as the
                    // master-group key.
                    row.AccountGroupMaster = SwilConvert.ToInt64(((DataSet)this.ddAccountGroups.DataSource).Tables[0].Rows[this.ddAccountGroups.Row]["PKID"]);
                }
                else
                {
                    row.AccountGroupMaster = 0L;
                }
            }
            else if (e.Column.DataColumn.DataField == "GroupType")
            {
                if (SwilConvert.ToString(base.dgName.Columns["GroupType"].Value) != "")
                {
                    // Both the one-character Type and the GroupTypeDef text are copied from the
                    // chosen type row. A cleared cell leaves both unchanged, because there is no
                    // else branch.
                    row.Type = SwilConvert.ToChar(((DataTable)this.ddAccGrpType.DataSource).Rows[this.ddAccGrpType.Row]["GroupType"]);
                    row.GroupType = SwilConvert.ToString(((DataTable)this.ddAccGrpType.DataSource).Rows[this.ddAccGrpType.Row]["GroupTypeDef"]);
                }
            }
            else if ((e.Column.DataColumn.DataField == "NatureDesc") && (SwilConvert.ToString(base.dgName.Columns["NatureDesc"].Value) != ""))
            {
                // The nature code and its description come from the same drop-down row. An empty
                // cell leaves both as they were.
                row.NatureOfGroup = SwilConvert.ToChar(((DataTable)this.ddNatureOfGroup.DataSource).Rows[this.ddNatureOfGroup.Row]["NatureOfGroup"]);
                row.NatureDesc = SwilConvert.ToString(((DataTable)this.ddNatureOfGroup.DataSource).Rows[this.ddNatureOfGroup.Row]["NatureDesc"]);
            }
        }

        private void dgName_ButtonClick(object sender, ColEventArgs e)
        {
            // The grid row index must fall inside the list table. With 5 rows in the table, index
            // 5 (for example a new-row line) skips the handler.
            if (this.dsAccountGrpList.AccGrp_Mas.Rows.Count > base.dgName.Row)
            {
                drAccountGrpMas row = (drAccountGrpMas)((DataRowView)((C1TrueDBGrid)base.dgName)[((C1TrueDBGrid)base.dgName).Row]).Row;
                // num is the row's position in the table, which can differ from the grid row index
                // when the grid is sorted.
                int num = this.dsAccountGrpList.AccGrp_Mas.Rows.IndexOf(((DataRowView)((C1TrueDBGrid)base.dgName)[((C1TrueDBGrid)base.dgName).Row]).Row);
                if (e.Column.DataColumn.DataField == "AliasButton")
                {
                    if ((this.dgName.RowCount - 1) >= num)
                    {
                        // An alias that is already filled in is kept, so a new one is only fetched
                        // for a row whose No is empty.
                        if (row.No != "")
                        {
                            return;
                        }
                        // The service supplies the alias. A null result leaves the row untouched;
                        // otherwise UpdateData pushes the value through the grid.
                        string str = objwsBase.wsGetNewAlias();
                        if (str != null)
                        {
                            row.No = str;
                            this.dgName.UpdateData();
                        }
                    }
                }
            }
        }

        private void dgName_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            drAccountGrpMas row = (drAccountGrpMas)((DataRowView)((C1TrueDBGrid)base.dgName)[((C1TrueDBGrid)base.dgName).Row]).Row;
            // Editing the group type is blocked only for a saved row that already has both a Type
            // other than a space and a non-empty GroupType. New or incomplete rows can still be
            // edited.
            if (((e.Column.DataColumn.DataField == "GroupType") && (row.PKID > 0L)) && ((row.Type != ' ') && (row.GroupType != "")))
            {
                e.Cancel = true;
            }
        }

        private void frmLedgerGroupMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Alt+T without Ctrl or Shift counts, and only while the ribbon button is visible
            // and enabled. Handled stops the key from being processed further.
            if ((((!e.Control && !e.Shift) && e.Alt) && ((e.KeyCode == Keys.T) && this.rbtnTreeView.Visible)) && this.rbtnTreeView.Enabled)
            {
                this.rbtnTreeView_Click(sender, e);
                e.Handled = true;
            }
        }
    }
}
