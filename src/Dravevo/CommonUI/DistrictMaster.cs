/*
 * Shows a form for editing one district record: a district name and the state it belongs to. The
 * constructor runs the designer setup, stores Tag and nUID, and then calls CreateControls.
 * CreateControls gets the district dataset from a wsDistrict service object, points bsBase at its
 * District_Mas table, and builds the labels, text box and state combo inside gbBase. SetFormLoad
 * fills the state combo and binds both editors to the current District_Mas row through bsBase.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using GeneralClass;
using VelveMex.DataSets;
using Dravevo.Base;

namespace Dravevo.CommonUI
{
    public class DistrictMaster : Dravevo.Base.frmBaseFormView
    {
        #region Control Declarations
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsDistrict dsDistrict;
        private ZenroLor.BrironexLabel lblDistrictMan;
        private ZenroLor.BrironexLabel lblDistrict;
        private ZenroLor.BrironexTextBox txtDistrict;
        private ZenroLor.BrironexLabel lblStateMan;
        private ZenroLor.BrironexLabel lblState;
        private Dravevo.Custom_Controls.cboState cboState;
        #endregion
        #region Methods
        /// <summary>
        /// Releases the components container, which holds the labels built in CreateControls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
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
            {
                this.hlpBase.SetHelpTopic(this.bsBase, null);
            }
            // 
            // errRemark
            // 
            {
                this.hlpBase.SetHelpTopic(this.errRemark, null);
            }
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(480, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(480, 370);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // DistrictMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            {
                this.hlpBase.SetHelpTopic(this, null);
            }
            this.Name = "DistrictMaster";
            this.Text = "DistrictMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Set FormVariables
        /// <summary>
        /// CreateControls runs last because it adds controls into gbBase and sets bsBase's data
        /// source, so the designer setup has to run first.
        /// </summary>
        public DistrictMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        #endregion

        #region Control Constructor
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsDistrict();
            // dsBase and dsDistrict point to the same dataset from the service, so the base form
            // and this form's bindings work on the same rows.
            dsBase = dsDistrict = ((wsTrekkerWinServices.wsDistrict)objwsBase).dsDistrict;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsDistrict)objwsBase).UniqueColumn;
            bsBase.DataSource = dsDistrict.District_Mas;

            // The container is created here, not in InitializeComponent, and the labels below
            // receive it, so Dispose releases them with it.
            components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.lblDistrictMan = new ZenroLor.BrironexLabel(components, 65, 77, "lblDistrictMan", true);
            this.lblDistrict = new ZenroLor.BrironexLabel(components, 75, 80, 85, 25, "District", "lblDistrict");
            this.txtDistrict = new ZenroLor.BrironexTextBox(165, 80, 200, 22, "txtDistrict", 1, false);
            // Typing is limited to 50 characters.
            this.txtDistrict.MaxLength = 50;
            this.lblStateMan = new ZenroLor.BrironexLabel(components, 65, 112, "lblStateMan", true);
            this.lblState = new ZenroLor.BrironexLabel(components, 75, 115, 85, 25, "State", "lblState");
            this.cboState = new Dravevo.Custom_Controls.cboState(165, 115, 200, 22, "cboState", 2, true);

            //Adding Controls to Form
            this.gbBase.Controls.Add(this.lblDistrictMan);
            this.gbBase.Controls.Add(this.lblDistrict);
            this.gbBase.Controls.Add(this.txtDistrict);

            this.gbBase.Controls.Add(this.lblStateMan);
            this.gbBase.Controls.Add(this.lblState);
            this.gbBase.Controls.Add(this.cboState);
        }
        #endregion

        #region Form Loads

        public override void SetFormLoad()
        {
            // The combo is filled before it is bound, so the FKStateID value in the current row
            // can be matched to an item.
            cboState.SetDropDown();

            // With OnPropertyChanged, each change is written to the current row at once rather
            // than when the control loses focus.
            this.cboState.DataBindings.Add("SelectedValue", this.bsBase, "FKStateID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtDistrict.DataBindings.Add("Text", this.bsBase, "District", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");

            FirstControlToFocused = txtDistrict;
        } 

        #endregion

        #endregion
    }
}
