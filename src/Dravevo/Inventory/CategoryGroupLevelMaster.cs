/*
 * Edits one category group record, which has a name, a group level and a parent category.
 * CreateControls wires the form to a wsCategoryGroupLevel service and takes that service's data
 * set as the form's data. It binds bsBase to the CatgGroup_Mas table and adds the labels, two text
 * boxes and a combo to gbBase. SetFormLoad fills the combo and binds the controls to the
 * CategoryGroup, GroupLevel and FKCatgGroupIDMas columns. The combo's GroupLevel is kept at the
 * first row's GroupLevel plus one, so the parents it offers depend on the level being edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using SystemClass;
using Dravevo.Custom_Controls;
using Dravevo.Base;

namespace Dravevo.Inventory
{
    public partial class CategoryGroupLevelMaster : frmBaseFormView
    {
        public CategoryGroupLevelMaster(object Tag, long nUID)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            // Runs last in the constructor so that txtCatgGroup, txtGroupLevel and
            // cboCategoryGroupLevel exist before SetFormLoad adds bindings to them.
            CreateControls();
        }

        dsCategoryGroupLevel dsCategoryGroupLevel;

        public override void CreateControls()
        {
            objwsBase = new wsCategoryGroupLevel();
            // dsBase and dsCategoryGroupLevel hold the same data set the service exposes, so
            // base-class reads and this form's typed row access see the same rows.
            dsBase = dsCategoryGroupLevel = ((wsCategoryGroupLevel)objwsBase).dsCategoryGroupLevel;
            UniqueColumn = ((wsCategoryGroupLevel)objwsBase).UniqueColumn;
            bsBase.DataSource = dsCategoryGroupLevel.CatgGroup_Mas;

            // The labels are given this container, and Dispose releases it.
            components = new System.ComponentModel.Container();

            // Index 0 is the front of the z-order, so gbBase is drawn above the other controls.
            this.Controls.SetChildIndex(gbBase, 0);

            lblCatgGroupMan = new BrironexLabel(components, 65, 57, "lblCatgGroupMan", true);

            lblCatgGroup = new BrironexLabel(components, 75, 60, 120, 25, "Category Group", "lblCatgGroup");
            txtCatgGroup = new BrironexTextBox(205, 60, 200, 22, "txtCatgGroup", 0, true, false, 0, true);
            // Limits a typed category group to 30 characters.
            txtCatgGroup.MaxLength = 30;

            lblGroupLevelMan = new BrironexLabel(components, 65, 92, "lblGroupLevelMan", true);
            lblGroupLevel = new BrironexLabel(components, 75, 95, 125, 25, "Group Level", "lblGroupLevel");
            txtGroupLevel = new BrironexTextBox(205, 95, 200, 22, "txtCatgGroup", 1, true, false, 0, true);
            lblMasterCatg = new BrironexLabel(components, 75, 130, 125, 25, "Master Category", "lblMasterCatg");

            cboCategoryGroupLevel = new cboCategoryGroupLevel(205, 130, 200, 22, "cboCategoryGroupLevel", 2, true);

            // Recomputes the combo's level each time it opens, so a level typed after load is
            // used. For example, typing 2 makes it 3.
            cboCategoryGroupLevel.BeforeOpen += new CancelEventHandler(cboCategoryGroupLevel_BeforeOpen);

            gbBase.Controls.Add(lblCatgGroup);
            gbBase.Controls.Add(lblCatgGroupMan);
            gbBase.Controls.Add(lblGroupLevelMan);
            gbBase.Controls.Add(txtCatgGroup);
            gbBase.Controls.Add(lblGroupLevel);
            gbBase.Controls.Add(txtGroupLevel);
            gbBase.Controls.Add(lblMasterCatg);
            gbBase.Controls.Add(cboCategoryGroupLevel);


        }

        public override void SetFormLoad()
        {
            // Fills the combo before its SelectedValue binding is added, so the bound
            // FKCatgGroupIDMas value has a list item to select.
            cboCategoryGroupLevel.SetDropDown();

            // OnPropertyChanged writes each keystroke into the current row at once, which is what
            // lets the BeforeOpen handler read an up-to-date GroupLevel.
            txtCatgGroup.DataBindings.Add("Text", bsBase, "CategoryGroup", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtGroupLevel.DataBindings.Add("Text", bsBase, "GroupLevel", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboCategoryGroupLevel.DataBindings.Add("SelectedValue", bsBase, "FKCatgGroupIDMas", false, DataSourceUpdateMode.OnPropertyChanged, "");

            FirstControlToFocused = txtCatgGroup;
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            // Reads row 0 after the base load, so the table must hold at least one row here or the
            // indexer throws. A stored level of 2 gives the combo level 3.
            cboCategoryGroupLevel.GroupLevel = Convert.ToInt32(dsCategoryGroupLevel.CatgGroup_Mas[0].GroupLevel) + 1;
            if (nMode == SystemClass.General.FormMode.Edit)
            {
                // Only Edit mode refills the list, using the level just loaded.
                cboCategoryGroupLevel.SetDropDown();
            }
        }

        void cboCategoryGroupLevel_BeforeOpen(object sender, CancelEventArgs e)
        {
            cboCategoryGroupLevel.GroupLevel = Convert.ToInt32(dsCategoryGroupLevel.CatgGroup_Mas[0].GroupLevel) + 1;
        }

        #region TrekkerGenreated

        private System.ComponentModel.IContainer components;
        private BrironexLabel lblCatgGroup;
        private BrironexLabel lblCatgGroupMan;
        private BrironexTextBox txtCatgGroup;
        private BrironexLabel lblGroupLevel;
        private BrironexLabel lblGroupLevelMan;
        private BrironexTextBox txtGroupLevel;
        private BrironexLabel lblMasterCatg;
        private cboCategoryGroupLevel cboCategoryGroupLevel;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set once CreateControls has run, hence the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // CategoryGroupLevelMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "CategoryGroupLevelMaster";
            this.Text = "Category Group";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #endregion

    }
}
