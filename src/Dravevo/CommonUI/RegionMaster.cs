/*
 * A Windows Forms master-data screen for region records, built on the shared base form view. The
 * constructor runs the designer setup, stores the tag and user id, then calls CreateControls.
 * CreateControls takes the dataset from a region web-service object, points the inherited binding
 * source at its Region_Mas table, and places the labels, a region text box, a zone combo and a
 * description box inside the group box. SetFormLoad fills the zone dropdown and binds the three
 * inputs to the Region, FKZoneID and Description columns, relying on the data source
 * CreateControls has already set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZenroLor;
using ErrorClass;
using VelveMex;
using C1.C1Report;
using VelveMex.DataSets;
using GeneralClass;


namespace Dravevo.CommonUI
{
    public class RegionMaster : Dravevo.Base.frmBaseFormView
    {
        dsRegion dsRegion;
        private BrironexLabel lblRegionMan;
        private BrironexLabel lblRegion;
        private BrironexTextBox txtRegion;
        private BrironexLabel lblRegionDesc;
        private BrironexRichTextBox txtRegionDesc;
        private BrironexLabel lblZoneMan;
        private BrironexLabel lblZone;
        private Dravevo.Custom_Controls.cboZone cboZone;
        private IContainer components;

        public RegionMaster(Object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsRegion();
            // The one dataset is held both as the base form's generic dsBase and as the typed
            // dsRegion, so base-form operations and these bindings work on the same data.
            dsBase = dsRegion = ((wsTrekkerWinServices.wsRegion)objwsBase).dsRegion;
            // The service object is cast to wsMaster here, so wsRegion must be usable as a
            // wsMaster or this line throws InvalidCastException.
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)objwsBase).UniqueColumn;

            bsBase.DataSource = dsRegion.Region_Mas;

            // The labels below receive this container and are disposed with it in Dispose; the
            // text boxes and combo are not passed it.
            components = new Container();
            // Index 0 puts gbBase at the front of the form's z-order, so its child inputs are not
            // hidden behind other base-form controls.
            this.Controls.SetChildIndex(gbBase, 0);

            //
            // lblRegionMan
            //
            this.lblRegionMan = new BrironexLabel(components,65, 57, "lblRegionMan", true);
            //
            // lblRegion
            //
            this.lblRegion = new BrironexLabel(components,75, 60, 87, 25, "Region", "lblRegion");
            //
            // txtRegion
            // 
            this.txtRegion = new BrironexTextBox(172, 60, 200, 22, "txtRegion", 1, false);
            // The limit is enforced in the box, so no more than 25 characters reach the Region
            // column through typing.
            this.txtRegion.MaxLength = 25;
             //
             // lblZoneMan
             //
            this.lblZoneMan = new BrironexLabel(components,65, 92, "lblZoneMan", true);
            //
            // lblZone
            //
            this.lblZone = new BrironexLabel(components,75, 95, 87, 25, "Zone", "lblZone");
            //
            // cboZone
            //
            this.cboZone = new Dravevo.Custom_Controls.cboZone(172, 95, 200, 22, "cboZone", 2,true);
            //
            // lblRegionDesc
            //
            this.lblRegionDesc = new BrironexLabel(components,75, 130, 87, 25, "Description", "lblRegionDesc");
            //
            // txtRegionDesc
            // 
            this.txtRegionDesc = new BrironexRichTextBox(172, 130, 200, 70, "txtRegionDesc", 3,true,true);
            this.txtRegionDesc.MaxLength = 250;

            // Add Controls to gbBase
            this.gbBase.Controls.Add(this.lblRegionMan);
            this.gbBase.Controls.Add(this.lblRegion);
            this.gbBase.Controls.Add(this.txtRegion);
            this.gbBase.Controls.Add(this.lblZoneMan);
            this.gbBase.Controls.Add(this.lblZone);
            this.gbBase.Controls.Add(this.cboZone);
            this.gbBase.Controls.Add(this.lblRegionDesc);
            this.gbBase.Controls.Add(this.txtRegionDesc);
        }

        public override void SetFormLoad()
        {
            // Dropdown
            cboZone.SetDropDown();

            //Bind Contorls
            this.txtRegion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Region", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The dropdown is filled just above, before this binding is added, so FKZoneID values
            // can match its items; the combo's value member must therefore hold zone ids.
            this.cboZone.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKZoneID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtRegionDesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // The base form uses this to decide which input takes focus first.
            FirstControlToFocused = txtRegion;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null until CreateControls runs, which is why it is checked before
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            // bsBase
            //
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // 
            // errRemark
            // 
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
            // RegionMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 380);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "RegionMaster";
            this.Text = "RegionMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
