/*
 * Defines a cost-center master form on top of the base form view. The two-argument constructor
 * stores Tag and nUID and then runs CreateControls. CreateControls creates the cost-center web
 * service, takes its dataset as the form's dataset and points the binding source at that dataset's
 * CostCenter table. SetFormLoad fills the master combo and binds the text box and the combo to the
 * CostCenter and FKCostCenterID columns. SetFormLoad uses controls created in CreateControls, so
 * CreateControls must run first.
 */
using System;
using System.Windows.Forms;
using wsTrekkerWinServices;
using SystemClass;
using GeneralClass;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;


namespace Dravevo.Account
{
    public class CostCenterMaster : Dravevo.Base.frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        BrironexLabel lblCostCenterMan;
        BrironexLabel lblCostCenter;
        BrironexTextBox txtCostCenter;
        BrironexLabel lblMasterCatg;
        Custom_Controls.cboCostCenter cboMasterCostCenter;
        dsCostCenter dsCostCenter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            this.hlpBase.SetHelpTopic(this.bsBase, (C1.Win.C1DynamicHelp.MapItem)null);
            this.hlpBase.SetHelpTopic(this.errRemark, (C1.Win.C1DynamicHelp.MapItem)null);
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(480, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            this.gbBase.Size = new System.Drawing.Size(480, 370);
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, (C1.Win.C1DynamicHelp.MapItem)null);
            this.Name = "CostCenterMaster";
            this.Text = "Cost Center";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public CostCenterMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor calls CreateControls; the parameterless one leaves the service,
        /// dataset and control fields unset.
        /// </summary>
        public CostCenterMaster(Object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsCostCenter();
            // dsBase and dsCostCenter are assigned the same dataset object from the service, so
            // the base class and this form work on one set of rows.
            dsBase = dsCostCenter = ((wsCostCenter)objwsBase).dsCostCenter;
            UniqueColumn = ((wsCostCenter)objwsBase).UniqueColumn;
            bsBase.DataSource = dsCostCenter.CostCenter;

            // The container is created here, before the labels that take it, so those labels are
            // disposed with the form in Dispose.
            components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(this.gbBase, 0);
            // The tab order runs from 0: the text box gets 0, and the combo gets 1 after the
            // increment.
            int iTabIndex = 0;

            lblCostCenterMan = new ZenroLor.BrironexLabel(components, 65, 57, "lblCostCenterMan", true);
            lblCostCenter = new ZenroLor.BrironexLabel(components, 75, 60, 120, 25, "Cost Center", "lblCostCenter");
            txtCostCenter = new ZenroLor.BrironexTextBox(205, 60, 200, 22, "txtCostCenter", iTabIndex, true, false, 0, true);
            txtCostCenter.MaxLength = 100;

            lblMasterCatg = new ZenroLor.BrironexLabel(components, 65, 92, 125, 25, "Master Center", "lblMasterCostCenter");
            iTabIndex++;
            cboMasterCostCenter = new Custom_Controls.cboCostCenter(205, 95, 200, 22, "cboMasterCostCenter", iTabIndex, true);

            gbBase.Controls.Add(lblCostCenterMan);
            gbBase.Controls.Add(lblCostCenter);
            gbBase.Controls.Add(txtCostCenter);
            gbBase.Controls.Add(lblMasterCatg);
            gbBase.Controls.Add(cboMasterCostCenter);
        }
        public override void SetFormLoad()
        {
            cboMasterCostCenter.SetDropDown();
            txtCostCenter.DataBindings.Add("Text", bsBase, "CostCenter", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The combo's SelectedValue writes FKCostCenterID back to the current row as soon as
            // the selection changes, not only on validation.
            cboMasterCostCenter.DataBindings.Add("SelectedValue", bsBase, "FKCostCenterID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            FirstControlToFocused = txtCostCenter;
        }
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
        }
    }
}
