/*
 * Edits one account group record in a form built on a shared base view that supplies bsBase,
 * gbBase, objwsBase and dsBase. The two-argument constructor stores Tag and nUID, then
 * CreateControls connects to the account group service, takes its typed dataset and binds bsBase
 * to the AccGrp_Mas table. SetFormLoad fills the drop-downs and binds each control to a column of
 * the current row. ReadData sets focus and re-selects the stored master group. Changing the master
 * group either copies its Type into the group type combo or, for a saved group whose types differ,
 * reverts the choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VelveMex;
using VelveMex.DataSets;
using ZenroLor;
using GeneralClass;
using SystemClass;
using C1.Win.C1List;
using C1.Win.C1Ribbon;

namespace Dravevo.Account
{
    public class LedgerGroupMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Holds the same instance assigned to dsBase, so typed AccGrp_Mas rows can be read here
        /// without casting.
        /// </summary>
        dsAccountGrp dsAccountGrp;
        BrironexLabel lblMasterGrp;
        Custom_Controls.cboAccGroup cboMasterGrp;
        BrironexLabel lblGrpType;
        Custom_Controls.cboAccGrpType cboAccGrpType;
        BrironexLabel lblGrpNameMan;
        BrironexLabel lblGrpName;
        BrironexTextBox txtGrpName;
        BrironexLabel lblGrpAlias;
        BrironexTextBox txtGrpAlias;
        BrironexButton btnGrpAlias;
        BrironexLabel lblNatureofGrp;
        Custom_Controls.cboNatureofGroup cboNatureofGrp;
        BrironexCheckBox chkShowDetailinRpt;
        BrironexCheckBox chkNetCrDrBalanceForRpt;
        /// <summary>
        /// Replaced in CreateControls by a new container that the labels, button and checkboxes
        /// register with; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds only the designer layout; CreateControls is not called, so the group box stays
        /// empty and the control fields stay null.
        /// </summary>
        public LedgerGroupMaster()
        {
            InitializeComponent();
        }

        public LedgerGroupMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            // Tag and nUID are set before CreateControls runs, so they are already in place while
            // the controls are built.
            CreateControls();
        }

        public override void CreateControls()
        {
            base.CreateControls();
            objwsBase = new wsTrekkerWinServices.wsAccGroupService();
            // dsBase and dsAccountGrp point at the service's own dataset, so rows filled through
            // objwsBase are the rows the bindings show.
            dsBase = dsAccountGrp = ((wsTrekkerWinServices.wsAccGroupService)objwsBase).dsAccountGrp;
            UniqueColumn = ((wsTrekkerWinServices.wsAccGroupService)objwsBase).UniqueColumn;
            // Every binding added in SetFormLoad targets the current row of this table.
            bsBase.DataSource = dsAccountGrp.AccGrp_Mas;
            components = new System.ComponentModel.Container();
            // Index 0 puts the group box at the front of the form's z-order.
            this.Controls.SetChildIndex(gbBase, 0);
            //LedgerGroupMaster
            lblMasterGrp = new BrironexLabel(components, 20, 35, 100, 18, "Master Group", "lblMasterGrp");
            cboMasterGrp = new Custom_Controls.cboAccGroup(125, 32, 250, 21, "cboMasterGrp", 1, true);
            cboMasterGrp.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboMasterGrp_ValueChange);

            lblGrpType = new BrironexLabel(components, 20, 70, 100, 18, "Group Type", "lblGrpType");
            cboAccGrpType = new Custom_Controls.cboAccGrpType(125, 67, 250, 21, "cboAccGrpType", 2, true);
            // Stays locked until ReadData enters Insert mode, or until the value change handler
            // finds a master ID of 0.
            cboAccGrpType.Enabled = false;

            // Marker label at x = 10, just left of the Group Name caption, using the overload with
            // a true flag.
            lblGrpNameMan = new BrironexLabel(components, 10, 105, "lblGrpNameMan", true);
            lblGrpName = new BrironexLabel(components, 20, 105, 100, 18, "Group Name", "lblGrpName");
            txtGrpName = new BrironexTextBox(125, 102, 250, 21, "txtGrpName", 3, true, false, 0, true);
            txtGrpName.MaxLength = 100;
            lblGrpAlias = new BrironexLabel(components, 20, 140, 100, 18, "Group Alias", "lblGrpAlias");
            txtGrpAlias = new BrironexTextBox(125, 137, 150, 21, "txtGrpAlias", 4, true, false, 0, true);
            txtGrpAlias.MaxLength = 20;
            // The click handler fills the alias box from the service.
            btnGrpAlias = new BrironexButton(components, 276, 137, 50, 25, 5, true, "...", "btnGrpAlias");
            btnGrpAlias.Click += new EventHandler(btnGrpAlias_Click);

            lblNatureofGrp = new BrironexLabel(components, 20, 175, 105, 18, "Nature Of Group", "lblNatureofGrp");
            cboNatureofGrp = new Custom_Controls.cboNatureofGroup(125, 172, 250, 21, "cboNatureofGrp", 6, true);
            chkShowDetailinRpt = new BrironexCheckBox(components, 20, 210, 160, 21, "chkShowDetailinRpt", "Show Details in Report", 7, true);
            chkNetCrDrBalanceForRpt = new BrironexCheckBox(components, 181, 210, 160, 21, "chkNetCrDrBalanceForRpt", "Net Cr/Dr Balance For Reports", 8, true);

            gbBase.Controls.Add(lblMasterGrp);
            gbBase.Controls.Add(cboMasterGrp);
            gbBase.Controls.Add(lblGrpType);
            gbBase.Controls.Add(cboAccGrpType);
            gbBase.Controls.Add(lblGrpNameMan);
            gbBase.Controls.Add(lblGrpName);
            gbBase.Controls.Add(txtGrpName);
            gbBase.Controls.Add(lblGrpAlias);
            gbBase.Controls.Add(txtGrpAlias);
            gbBase.Controls.Add(btnGrpAlias);
            gbBase.Controls.Add(lblNatureofGrp);
            gbBase.Controls.Add(cboNatureofGrp);
            gbBase.Controls.Add(chkShowDetailinRpt);
            gbBase.Controls.Add(chkNetCrDrBalanceForRpt);
        }

        public override void SetFormLoad()
        {
            // The lists are loaded before the SelectedValue bindings are attached, so bound values
            // have entries to match.
            cboMasterGrp.SetDropDown();
            cboAccGrpType.SetDropDown();
            cboNatureofGrp.SetDropDown();

            // OnPropertyChanged writes each edit to the row at once rather than on validation, and
            // a DBNull column shows as an empty string.
            txtGrpName.DataBindings.Add("Text", bsBase, "AccountGroup", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The alias is stored in the column named "No".
            txtGrpAlias.DataBindings.Add("Text", bsBase, "No", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboMasterGrp.DataBindings.Add("SelectedValue", bsBase, "AccountGroupMaster", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkShowDetailinRpt.DataBindings.Add("Checked", bsBase, "PrintDtl", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAccGrpType.DataBindings.Add("SelectedValue", bsBase, "Type", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkNetCrDrBalanceForRpt.DataBindings.Add("Checked", bsBase, "NetCrDrBalanceForRpt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboNatureofGrp.DataBindings.Add("SelectedValue", bsBase, "NatureOfGroup", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtGrpName.MaxLength = 100;
            FirstControlToFocused = cboMasterGrp;
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            // Only a new record may choose its group type directly, so the type combo is unlocked
            // here.
            if (nMode == SystemClass.General.FormMode.Insert)
            {
                cboMasterGrp.Focus();
                cboAccGrpType.Enabled = true;
            }
            else
            {
                txtGrpName.Focus();

                // The guard skips the typed index access when the read returned no rows.
                if (dsAccountGrp.AccGrp_Mas.Count > 0)
                {
                    cboMasterGrp.SetDropDownByID(dsAccountGrp.AccGrp_Mas[0].AccountGroupMaster);
                    cboMasterGrp.SelectedValue = dsAccountGrp.AccGrp_Mas[0].AccountGroupMaster;
                    // pValue keeps the parent as read, and cboMasterGrp_ValueChange falls back to
                    // it when it refuses a new parent.
                    cboMasterGrp.pValue = dsAccountGrp.AccGrp_Mas[0].AccountGroupMaster;
                }
            }
        }

        private void cboMasterGrp_ValueChange(object sender, EventArgs e)
        {
            // For a saved group (PKID above zero), a parent whose Type differs from the stored
            // Type is refused. The combo goes back to pValue, the parent recorded when the record
            // was read. A read that returned no rows has no saved group to compare.
            if (dsAccountGrp.AccGrp_Mas.Count > 0 && dsAccountGrp.AccGrp_Mas[0].PKID > 0 && dsAccountGrp.AccGrp_Mas[0].Type != SwilConvert.ToChar(cboMasterGrp.Columns["Type"].Value))
            {
                cboMasterGrp.SetDropDownByID(cboMasterGrp.pValue);
                cboMasterGrp.SelectedValue = cboMasterGrp.pValue;
                GlobalError.Show("DiffGrpType");
            }
            else if (cboMasterGrp.SelectedValue != null)
            {
                // With the same type, or with an unsaved record, the chosen parent's Type column
                // value is copied into the group type combo.
                cboAccGrpType.SelectedValue = cboMasterGrp.Columns["Type"].Value;
            }
            // A master ID that converts to 0 leaves the type to be picked by hand; any other ID
            // locks the type combo while it shows the parent's type.
            cboAccGrpType.Enabled = (SwilConvert.ToInt64(cboMasterGrp.SelectedValue) == 0);
        }

        /// <summary>
        /// Asks the service for a new alias only when the box is blank or whitespace, so an alias
        /// already typed is never replaced.
        /// </summary>
        private void btnGrpAlias_Click(object sender, System.EventArgs e)
        {
            if (txtGrpAlias.Text.Trim() == string.Empty)
            {
                txtGrpAlias.Text = objwsBase.wsGetNewAlias();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container only exists after CreateControls, so the null check covers forms made
            // with the parameterless constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes the inherited ribbon, group box and form, with the ISupportInitialize BeginInit
        /// and EndInit calls around the changes and layout suspended until they finish.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(400, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(400, 480);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // LedgerGroupMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 430);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "LedgerGroupMaster";
            this.Text = "LedgerGroup";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
