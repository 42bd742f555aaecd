/*
 * Defines an area-allocation entry form that binds one record's refer-by, zone, region, area,
 * locality, marketing company, marketing group and date range to the first row of the
 * AreaAllocation_Mas table, which is supplied by a web service object. CreateControls builds and
 * places the controls and wires their events, SetFormLoad fills the lists and binds them, and
 * ReadData restores list filters when a record is opened for edit. The zone, region, area and
 * locality combos form a chain: each parent's key filters its child's list, and picking a child
 * writes its parents back up the chain. Since every binding updates the row as soon as a value
 * changes, the handlers read the current parent keys from that row rather than from the combos.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GeneralClass;

namespace Dravevo.CommonUI
{
    public class AreaAllocationMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Created in CreateControls and passed to each label; Dispose releases it along with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsAreaAllocation dsAreaAllocation;
        private ZenroLor.BrironexLabel lblReferbyMan;
        private ZenroLor.BrironexLabel lblReferby;
        private Dravevo.Custom_Controls.cboReferBy cboReferby;
        private ZenroLor.BrironexLabel lblZone;
        private Dravevo.Custom_Controls.cboZone cboZone;
        private ZenroLor.BrironexLabel lblRegion;
        private Dravevo.Custom_Controls.cboRegion cboRegion;
        private ZenroLor.BrironexLabel lblArea;
        private Dravevo.Custom_Controls.cboArea cboArea;
        private ZenroLor.BrironexLabel lblLocality;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private ZenroLor.BrironexLabel lblMktGroup;
        private Dravevo.Custom_Controls.cboMarketing cboMktGroup;
        private ZenroLor.BrironexLabel lblMktCompany;
        private Dravevo.Custom_Controls.cboMktCompany cboMktCompany;
        private ZenroLor.BrironexLabel lblDateFrom;
        private ZenroLor.BrironexDateTimePicker dtpDateFrom;
        private ZenroLor.BrironexLabel lblDateUpto;
        private ZenroLor.BrironexDateTimePicker dtpDateUpto;
        private wsTrekkerWinServices.wsArea objwsArea = new wsTrekkerWinServices.wsArea();

        /// <summary>
        /// CreateControls runs last, after the designer setup has sized the base group box that the
        /// new controls are added to.
        /// </summary>
        public AreaAllocationMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        //	Controls allocation is defined have to be added with this procedure 
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsAreaAllocationMaster();
            // dsBase and dsAreaAllocation point at the same dataset, so the base form's reads and
            // saves act on the rows these controls are bound to.
            dsBase = dsAreaAllocation = ((wsTrekkerWinServices.wsAreaAllocationMaster)objwsBase).dsAreaAllocation;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsAreaAllocationMaster)objwsBase).UniqueColumn;
            ((BindingSource)bsBase).DataSource = dsAreaAllocation.AreaAllocation_Mas;

            //	Define the bounds and properties of controls to be added       
            components = new System.ComponentModel.Container();
            // Index 0 puts the group box at the front of the form's z-order, ahead of the ribbon.
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.lblReferbyMan = new ZenroLor.BrironexLabel(components, 25, 27, "lblReferbyMan", true);
            this.lblReferby = new ZenroLor.BrironexLabel(components, 35, 30, 85, 25, "Refer By", "lblReferby");
            // Rows step down by 35 pixels (30, 65, 100 … 310), with labels at x 35 and inputs at x
            // 185. The integer after each name rises from 1 to 9 in the same top-to-bottom order.
            this.cboReferby = new Dravevo.Custom_Controls.cboReferBy(185, 30, 200, 22, "cboReferby", 1, true);
            this.lblZone = new ZenroLor.BrironexLabel(components, 35, 65, 85, 25, "Zone", "lblZone");
            this.cboZone = new Dravevo.Custom_Controls.cboZone(185, 65, 200, 22, "cboZone", 2, true);
            this.lblRegion = new ZenroLor.BrironexLabel(components, 35, 100, 85, 25, "Region", "lblRegion");
            this.cboRegion = new Dravevo.Custom_Controls.cboRegion(185, 100, 200, 22, "cboRegion", 3, true);
            this.cboRegion.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboRegion_ValueChange);
            this.lblArea = new ZenroLor.BrironexLabel(components, 35, 135, 85, 25, "Area", "lblArea");
            this.cboArea = new Dravevo.Custom_Controls.cboArea(185, 135, 200, 22, "cboArea", 4, true);
            this.cboArea.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboArea_ValueChange);
            this.lblLocality = new ZenroLor.BrironexLabel(components, 35, 170, 85, 25, "Locality", "lblLocality");
            this.cboLocality = new Dravevo.Custom_Controls.cboLocality(185, 170, 200, 22, "cboLocality", 5, true);
            this.cboLocality.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboLocality_ValueChange);
            this.lblMktCompany = new ZenroLor.BrironexLabel(components, 35, 205, 145, 25, "Marketing Company", "lblMktCompany");
            this.cboMktCompany = new Dravevo.Custom_Controls.cboMktCompany(185, 205, 200, 22, "cboMktCompany", 6, true);
            this.lblMktGroup = new ZenroLor.BrironexLabel(components, 35, 240, 140, 25, "Marketing Group", "lblMktGroup");
            this.cboMktGroup = new Dravevo.Custom_Controls.cboMarketing(185, 240, 200, 22, "cboMktGroup", 7, true);
            this.lblDateFrom = new ZenroLor.BrironexLabel(components, 35, 275, 140, 25, "Date From", "lblDateFrom");
            this.dtpDateFrom = new ZenroLor.BrironexDateTimePicker(185, 275, 100, 22, "dtpDateFrom", 8, true);
            this.lblDateUpto = new ZenroLor.BrironexLabel(components, 35, 310, 140, 25, "Date Up To", "lblDateUpto");
            this.dtpDateUpto = new ZenroLor.BrironexDateTimePicker(185, 310, 100, 22, "dtpDateUpto", 9, true);

            //Add Array of Controls
            this.gbBase.Controls.Add(this.lblReferbyMan);
            this.gbBase.Controls.Add(this.lblReferby);
            this.gbBase.Controls.Add(this.cboReferby);
            this.gbBase.Controls.Add(this.lblZone);
            this.gbBase.Controls.Add(this.cboZone);
            this.gbBase.Controls.Add(this.lblRegion);
            this.gbBase.Controls.Add(this.cboRegion);
            this.gbBase.Controls.Add(this.lblArea);
            this.gbBase.Controls.Add(this.cboArea);
            this.gbBase.Controls.Add(this.lblLocality);
            this.gbBase.Controls.Add(this.cboLocality);
            this.gbBase.Controls.Add(this.lblMktCompany);
            this.gbBase.Controls.Add(this.cboMktCompany);
            this.gbBase.Controls.Add(this.lblMktGroup);
            this.gbBase.Controls.Add(this.cboMktGroup);
            this.gbBase.Controls.Add(this.lblDateFrom);
            this.gbBase.Controls.Add(this.dtpDateFrom);
            this.gbBase.Controls.Add(this.lblDateUpto);
            this.gbBase.Controls.Add(this.dtpDateUpto);

            // Wired after every control exists, because each handler touches sibling combos.
            this.cboRegion.Leave += new EventHandler(cboRegion_Leave);
            this.cboZone.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboZone_ValueChange);
            this.cboRegion.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboRegion_BeforeDropDown);
            this.cboArea.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboArea_BeforeDropDown);
            this.cboLocality.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboLocality_BeforeDropDown);
        }

        /// <summary>
        /// Each time the list opens, it is filtered to the area now stored in the bound row and
        /// reloaded, and the locality selection is cleared. This needs at least one row in
        /// AreaAllocation_Mas.
        /// </summary>
        private void cboLocality_BeforeDropDown(object sender, CancelEventArgs e)
        {
            cboLocality.FKAreaID = dsAreaAllocation.AreaAllocation_Mas[0].FKAreaID;
            cboLocality.SetDropDown();
            cboLocality.SelectedValue = 0;
            cboLocality.SelectedItem = "";
        }

        /// <summary>
        /// Filters the area list by the region stored in the bound row, reloads it and clears the
        /// area selection before it opens.
        /// </summary>
        private void cboArea_BeforeDropDown(object sender, CancelEventArgs e)
        {
            cboArea.FKRegionID = dsAreaAllocation.AreaAllocation_Mas[0].FKRegionID;
            cboArea.SetDropDown();
            cboArea.SelectedValue = 0;
            cboArea.SelectedItem = "";
        }

        /// <summary>
        /// Only a positive area key is acted on; a cleared value (0) leaves the other combos
        /// unchanged.
        /// </summary>
        private void cboArea_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboArea.SelectedValue) > 0)
            {
                // The locality is reset only when the area really changed, so a locality chosen
                // inside this same area is kept.
                if (cboLocality.FKAreaID != SwilConvert.ToInt64(cboArea.SelectedValue))
                {
                    cboLocality.FKAreaID = SwilConvert.ToInt64(cboArea.SelectedValue);
                    cboLocality.SelectedValue = 0;
                }
                // Removing the zone and prefix filters before SetDropDown keeps the reloaded
                // region list from being limited to one zone when the area's region is selected in
                // it.
                cboRegion.FKZoneID = 0;
                cboRegion.Prefix = "";
                cboRegion.SetDropDown();
                cboRegion.SelectedValue = SwilConvert.ToInt64(cboArea.Columns["FKRegionID"].Value);
                cboRegion.SelectedItem = SwilConvert.ToString(cboArea.Columns["Region"].Value);
                // The zone comes from the region's row in the region list. For example, if the
                // area's FKRegionID is 7, the filter "PKID=7" finds that region, and its FKZoneID
                // becomes the zone.
                DataRow[] dr = ((DataTable)((C1.Win.C1List.C1Combo)cboRegion).DataSource).Select("PKID=" + SwilConvert.ToInt64(cboRegion.SelectedValue));
                if (dr.Length > 0)
                {
                    cboZone.SelectedValue = SwilConvert.ToInt64(dr[0]["FKZoneID"]);
                }
            }
        }

        private void cboLocality_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboLocality.SelectedValue) > 0)
            {
                // The locality filter follows the locality's own area, so the area handler keeps
                // the locality when that area is reported.
                cboLocality.FKAreaID = SwilConvert.ToInt64(cboLocality.Columns["FKAreaID"].Value);
                // Area, region and zone are taken straight from the selected locality's own
                // columns, so all three match it.
                cboArea.SelectedValue = cboLocality.Columns["FKAreaID"].Value;
                cboArea.SelectedItem = SwilConvert.ToString(cboLocality.Columns["Area"].Value);
                cboRegion.FKZoneID = 0;
                cboRegion.Prefix = "";
                cboRegion.SetDropDown();
                cboRegion.SelectedValue = cboLocality.Columns["FKRegionID"].Value;
                cboRegion.SelectedItem = SwilConvert.ToString(cboLocality.Columns["Region"].Value);
                // The zone key and name are read from the region list row. When no row has that
                // PKID, the zone stays as it was.
                DataRow[] dr = ((DataTable)((C1.Win.C1List.C1Combo)cboRegion).DataSource).Select("PKID=" + SwilConvert.ToInt64(cboRegion.SelectedValue));
                if (dr.Length > 0)
                {
                    cboZone.SelectedValue = SwilConvert.ToInt64(dr[0]["FKZoneID"]);
                    cboZone.SelectedItem = SwilConvert.ToString(dr[0]["Zone"]);
                }
            }
        }

        /// <summary>
        /// Reacts only to a positive region key.
        /// </summary>
        private void cboRegion_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboRegion.SelectedValue) > 0)
            {
                // A different region makes the current area and locality invalid. Both are
                // cleared, and the locality filter is zeroed so it no longer points at the old
                // area.
                if (cboArea.FKRegionID != SwilConvert.ToInt64(cboRegion.SelectedValue))
                {
                    cboArea.FKRegionID = SwilConvert.ToInt64(cboRegion.SelectedValue);
                    cboArea.SelectedValue = 0;
                    cboLocality.SelectedValue = 0;
                    cboLocality.FKAreaID = 0;
                }
                // The zone is copied from the selected region's own columns.
                cboZone.SelectedValue = cboRegion.Columns["FKZoneID"].Value;
                cboZone.SelectedItem = SwilConvert.ToString(cboRegion.Columns["Zone"].Value);
            }
        }

        /// <summary>
        /// On leaving the region combo, the zone is set again from the region key stored in the
        /// bound row. If that key matches no row in the region list, the zone stays unchanged.
        /// </summary>
        private void cboRegion_Leave(object sender, EventArgs e)
        {
            DataRow[] dr = ((DataTable)((C1.Win.C1List.C1Combo)cboRegion).DataSource).Select("PKID=" + dsAreaAllocation.AreaAllocation_Mas[0].FKRegionID);
            if (dr.Length > 0)
            {
                cboZone.SelectedValue = SwilConvert.ToInt64(dr[0]["FKZoneID"]);
            }
        }

        /// <summary>
        /// A positive zone key refilters the region list to the zone held in the bound row. It then
        /// clears region, area and locality, since they may belong to another zone.
        /// </summary>
        private void cboZone_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboZone.SelectedValue) > 0)
            {
                cboRegion.FKZoneID = dsAreaAllocation.AreaAllocation_Mas[0].FKZoneID;
                cboRegion.SetDropDown();
                cboRegion.SelectedValue = 0;
                cboRegion.SelectedItem = "";
                cboArea.SelectedValue = 0;
                cboLocality.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Before the region list opens, it is filtered to the zone stored in the bound row,
        /// reloaded, and the region selection is cleared.
        /// </summary>
        private void cboRegion_BeforeDropDown(object sender, CancelEventArgs e)
        {
            cboRegion.FKZoneID = dsAreaAllocation.AreaAllocation_Mas[0].FKZoneID;
            cboRegion.SetDropDown();
            cboRegion.SelectedValue = 0;
            cboRegion.SelectedItem = "";
        }

        //	Loaded Data Binded cotrols with values
        public override void SetFormLoad()
        {
            // The lists are loaded before the bindings below are added, so each bound key has
            // entries to match when it is first shown.
            cboReferby.SetDropDown();
            cboRegion.SetDropDown();
            cboArea.SetDropDown();
            cboLocality.SetDropDown();
            cboMktCompany.SetDropDown();
            cboMktGroup.SetDropDown();
            cboZone.SetDropDown();

            // With OnPropertyChanged, every new selection is written into the bound row at once;
            // the cascade handlers depend on this when they read AreaAllocation_Mas[0].
            this.cboReferby.DataBindings.Add("SelectedValue", this.bsBase, "FKReferID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboZone.DataBindings.Add("SelectedValue", this.bsBase, "FKZoneID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboRegion.DataBindings.Add("SelectedValue", this.bsBase, "FKRegionID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboArea.DataBindings.Add("SelectedValue", this.bsBase, "FKAreaID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboLocality.DataBindings.Add("SelectedValue", this.bsBase, "FKLocalityID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboMktCompany.DataBindings.Add("SelectedValue", this.bsBase, "FKMktCompanyID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboMktGroup.DataBindings.Add("SelectedValue", this.bsBase, "FKMktGroupID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpDateFrom.DataBindings.Add("Value", this.bsBase, "DateFrom", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpDateUpto.DataBindings.Add("Value", this.bsBase, "DateUpto", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");

            //	Mandatory - First Control should be defined in this events
            this.FirstControlToFocused = this.cboReferby;
        }

        /// <summary>
        /// Calls the base read first so the row is loaded. In Edit mode it then copies that row's
        /// parent keys into the child combos' filters, so the area, locality and region lists match
        /// the stored record.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);

            if (nMode == SystemClass.General.FormMode.Edit)
            {
                cboArea.FKRegionID = dsAreaAllocation.AreaAllocation_Mas[0].FKRegionID;
                cboLocality.FKAreaID = dsAreaAllocation.AreaAllocation_Mas[0].FKAreaID;
                cboRegion.FKZoneID = dsAreaAllocation.AreaAllocation_Mas[0].FKZoneID;
            }
        }

        /// <summary>
        /// Releases the container that owns the labels created in CreateControls, then lets the
        /// base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Sizes the ribbon to 480×156, and the group box and client area to 480×500. That height
        /// covers the last row, which starts at y 310 and is 22 high.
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
            this.gbBase.Size = new System.Drawing.Size(480, 500);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // AreaAllocationMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 500);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "AreaAllocationMaster";
            this.Text = "AreaAllocationMaster";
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
