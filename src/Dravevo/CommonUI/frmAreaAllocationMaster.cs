/*
 * Provides a grid-based master form for area allocation rows, built on the base view form and a
 * service object that supplies the list dataset, the edit dataset and the unique column.
 * Construction runs InitializeComponent, which creates the region, area, locality, station and
 * refer-by dropdowns, and then CreateControls, which wires in the service datasets, the remaining
 * dropdowns and a shared date editor. On load, the base form builds the grid and SetDropDown then
 * binds and fills the dropdowns. During editing, BeforeColumnEdit narrows the area, locality and
 * region lists to the current row. AfterColumnUpdate copies ids from the chosen dropdown row into
 * the typed row and cascades changes through zone, region, area and locality.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using C1.Win.C1TrueDBGrid;
using ZenroLor;

namespace Dravevo.CommonUI
{
	public class frmAreaAllocationMaster :frmBaseFormView
	{
		/// <summary>
		/// These are the list and single-record datasets read from the service object.
		/// CreateControls also assigns them to the base form's dsBaseList and dsBase, so each pair
		/// of names refers to the same DataSet instance.
		/// </summary>
		private dsAreaAllocation dsAreaAllocationList;
		private dsAreaAllocation dsAreaAllocation;
		private ddMktCompany ddMktCompany;
		private ddMktMfgGroup ddMktGroup;
		private ddZone ddZone;
		private System.ComponentModel.IContainer components;
		private ddStation ddStation;
		private ddArea ddArea;
		private ddRegion ddRegion;
		private ddReferBy ddReferBy;
		private ddLocality ddLocality;
		public ZenroLor.BrironexDateTimePicker dtpEditor;
		public frmAreaAllocationMaster()
		{
            InitializeComponent();
            // InitializeComponent assigns the form's Tag, and this assignment runs after it, so
            // the value set here replaces the designer value; the other constructor does the same
            // with its argument.
            Tag = SystemClass.General.Master.AreaLevel2;
            CreateControls();
		}
        /// <summary>
        /// This constructor sets FormInfo; the parameterless one uses a fixed Tag and leaves
        /// FormInfo unset.
        /// </summary>
        public frmAreaAllocationMaster(object Tag)
		{
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.AreaAllocationMaster";
            CreateControls();
		}
        public override void CreateControls()
        {
            // The service object has to exist first, because the next three statements read the
            // datasets and UniqueColumn from it.
            objwsBase = (wsTrekkerWinServices.wsAreaAllocationMaster)new wsTrekkerWinServices.wsAreaAllocationMaster();
            dsBaseList = dsAreaAllocationList = ((wsAreaAllocationMaster)objwsBase).dsAreaAllocationList;
            dsBase = dsAreaAllocation = ((wsAreaAllocationMaster)objwsBase).dsAreaAllocation;
            UniqueColumn = ((wsAreaAllocationMaster)objwsBase).UniqueColumn;
            ddMktCompany = new ddMktCompany();
            ddMktGroup = new ddMktMfgGroup();
            // ddRegion and ddArea come from InitializeComponent, which must run before this;
            // ddMktCompany, ddMktGroup and ddZone are created here instead.
            ddRegion.Width = 150;
            ddArea.Width = 150;
            ddZone = new ddZone();
            // BeforeColumnEdit is attached here, while AfterColumnUpdate is attached in
            // InitializeComponent; the cascading filters need both handlers.
            this.dgName.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgName_BeforeColumnEdit);
            // One date picker is shared as the editor for both DateFrom and DateUpto.
            dtpEditor = new BrironexDateTimePicker();
            // The picker is added to the form's own Controls, not to gbBase where the dropdowns
            // sit.
            Controls.Add(dtpEditor);
        }
        /// <summary>
        /// Dropdowns are bound after the base load, which is expected to have built the grid
        /// columns that BindDropDown looks up.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            SetDropDown();
        }
        /// <summary>
        /// BindDropDown runs before any list is loaded. ddStation and ddReferBy are loaded here as
        /// well, although BindDropDown binds neither of them to a column.
        /// </summary>
        private void SetDropDown()
        {
	        BindDropDown();
	        ddRegion.SetDropDown();
	        ddArea.SetDropDown();
	        ddLocality.SetDropDown();
            ddStation.SetDropDown();
	        ddMktCompany.SetDropDown();
	        ddMktGroup.SetDropDown();
            ddReferBy.SetDropDown();
            ddZone.SetDropDown();
            // This is set after ddReferBy is loaded, so it replaces whatever header height
            // SetDropDown left on that dropdown.
            ddReferBy.ColumnCaptionHeight = -1;
        }
        private void BindDropDown()
        {
            // ddArea and ddRegion translate by name, because their ValueMember is Area and Region.
            // Those cells therefore hold names, and the matching ids are read separately in
            // AfterColumnUpdate.
            dgName.SetDropDown(ddLocality, "Locality");
            dgName.SetDropDown(ddRegion, "Region");
            dgName.SetDropDown(ddArea, "Area");
            dgName.SetDropDown(ddZone, "Zone");
            // The Station column is removed from the grid, so ddStation is loaded but never bound
            // to a column.
            if (dgName.ContainsColumn("Station"))
            {
                dgName.Columns.RemoveAt(dgName.Columns.IndexOf("Station"));
            }
            if (dgName.ContainsColumn("DateFrom"))
            {
                dgName.Columns["DateFrom"].Editor = dtpEditor;
            }
            if (dgName.ContainsColumn("DateUpto"))
            {
                dgName.Columns["DateUpto"].Editor = dtpEditor;
            }
            // MktCompany and MktGroup are bound only when the grid layout contains those columns;
            // the other dropdowns are bound without this check.
            if (dgName.ContainsColumn("MktCompany"))
            {
                dgName.SetDropDown(ddMktCompany, "MktCompany");
            }
            if (dgName.ContainsColumn("MktGroup"))
            {
                dgName.SetDropDown(ddMktGroup, "MktGroup");
            }
        }
        /// <summary>
        /// Keeps the typed row's foreign-key ids in step with the text chosen in each lookup
        /// column, choosing a branch by the edited column's DataField. Columns not named in any
        /// branch leave the row unchanged.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
		{
            // The row is taken from the grid's current position, so this handler assumes the
            // edited cell belongs to dgName.Row; each branch reads the matching dropdown's
            // selected row by its Row index, which must still point at the choice just made.
            drAreaAllocation dr = (drAreaAllocation)((System.Data.DataRowView)dgName[dgName.Row]).Row;
			if (e.Column.DataColumn.DataField == "ReferBy")
			{
				dr.FKReferID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddReferBy.DataSource).Tables[0].Rows[ddReferBy.Row]["PKID"]);
			}
			else if (e.Column.DataColumn.DataField == "Region")
			{
					if (SwilConvert.ToString(dgName.Columns["Region"].Value) != "")
					{
						// Zone is copied from the region row, so the row's zone follows the chosen
						// region; for example, a region row with FKZoneID 4 sets dr.FKZoneID to 4.
						dr.FKRegionID = SwilConvert.ToInt64(((DataSet)ddRegion.DataSource).Tables[0].Rows[ddRegion.Row]["PKID"]);
						dr.FKZoneID = SwilConvert.ToInt64(((DataSet)ddRegion.DataSource).Tables[0].Rows[ddRegion.Row]["FKZoneID"]);
						dr.Zone = SwilConvert.ToString(((DataSet)ddRegion.DataSource).Tables[0].Rows[ddRegion.Row]["Zone"]);
						// Area and locality are cleared only when the region actually changes, so
						// picking the same region again keeps the lower levels.
						if (ddArea.FKRegionID != dr.FKRegionID)
						{
							// Re-filters the area list to the new region. For example, with ddArea
							// filtered to region 7, choosing region 9 sets the filter to 9 and
							// blanks area and locality, while choosing 7 again skips this block.
							ddArea.FKRegionID = SwilConvert.ToInt64(((DataSet)ddRegion.DataSource).Tables[0].Rows[ddRegion.Row]["PKID"]);
							dr.FKLocalityID = 0;
							dr.FKAreaID = 0;
							dr.Locality = "";
							dr.Area = "";
							ddLocality.FKAreaID = 0;
						}
					}
					else
					{
						// Blanking the region clears the ids and text beneath it and lifts the
						// area and locality list filters, but FKZoneID and the Zone text are kept.
						dr.FKRegionID = 0;
						ddArea.FKRegionID = 0;
						ddLocality.FKAreaID = 0;
						dr.FKLocalityID = 0;
						dr.FKAreaID = 0;
						dr.Locality = "";
						dr.Area = "";
					}
			}
			else if (e.Column.DataColumn.DataField == "Area")
			{
					if (SwilConvert.ToString(dgName.Columns["Area"].Value) != "")
					{
						// A PKID of -1 in the area list is rejected: the cell is blanked instead
						// of storing it, leaving FKAreaID and the dependent levels as they were.
						if (SwilConvert.ToInt64(((DataSet)ddArea.DataSource).Tables[0].Rows[ddArea.Row]["PKID"]) != -1)
						{
							dr.FKAreaID = SwilConvert.ToInt64(((DataSet)ddArea.DataSource).Tables[0].Rows[ddArea.Row]["PKID"]);
							if (ddLocality.FKAreaID != dr.FKAreaID)
							{
								ddLocality.FKAreaID = SwilConvert.ToInt64(((DataSet)ddArea.DataSource).Tables[0].Rows[ddArea.Row]["PKID"]);
								dr.FKLocalityID=0;
								dr.Locality = "";
							}
							// Region is filled from the area only when the row has none; an
							// existing region is kept even if it differs from the area's own
							// region.
							if (dr.FKRegionID == 0)
							{
								dr.FKRegionID = SwilConvert.ToInt64(((DataSet)ddArea.DataSource).Tables[0].Rows[ddArea.Row]["FKRegionID"]);
								dr.Region = SwilConvert.ToString(((DataSet)ddArea.DataSource).Tables[0].Rows[ddArea.Row]["Region"]);
							}

							// The region filter and prefix are cleared and the list reloaded
							// before the lookup, so the Select below can find the region even when
							// it lies outside the zone the list was last filtered to; afterwards
							// the filter is set back to the row's zone.
							ddRegion.FKZoneID = 0;
							ddRegion.Prefix = "";
							ddRegion.SetDropDown();
							// If the region is not in the reloaded list, the zone fields keep
							// their previous values rather than being cleared.
							DataRow[] dRow= ((DataSet)ddRegion.DataSource).Tables[0].Select("PKID=" + dr.FKRegionID);
							if (dRow.Length > 0)
							{
								dr.FKZoneID = SwilConvert.ToInt64(dRow[0]["FKZoneID"]);
								dr.Zone = SwilConvert.ToString(dRow[0]["Zone"]);
								ddRegion.FKZoneID = dr.FKZoneID;
							}
						}
						else
						{
							dgName.Columns["Area"].Value = "";
						}
					}
					else
					{
						// Blanking the area clears the locality below it, while region and zone
						// keep their values.
						dr.FKAreaID = 0;
						ddLocality.FKAreaID = 0;
						dr.FKLocalityID = 0;
						dr.Locality = "";
					}
			}
			else if (e.Column.DataColumn.DataField == "Locality")
			{
				if (SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
				{
					// As with area, a PKID of -1 blanks the cell; only a positive id goes on to
					// fill area, region and zone from the locality row.
					if (SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]) != -1)
					{
						dr.FKLocalityID = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
						if (dr.FKLocalityID > 0)
						{
							// Area and region are overwritten from the locality row whatever the
							// row held before; the Area branch, by contrast, keeps a region that
							// is already set.
							dr.FKAreaID = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["FKAreaID"]);
							dr.Area = SwilConvert.ToString(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["Area"]);
							dr.FKRegionID = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["FKRegionID"]);
							dr.Region = SwilConvert.ToString(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["Region"]);
							// This is the same reload and lookup as in the Area branch, so the
							// zone follows the region taken from the locality.
							ddRegion.FKZoneID = 0;
							ddRegion.Prefix = "";
							ddRegion.SetDropDown();
							DataRow[] dRow = ((DataSet)ddRegion.DataSource).Tables[0].Select("PKID=" + dr.FKRegionID);
							if (dRow.Length > 0)
							{
								dr.FKZoneID = SwilConvert.ToInt64(dRow[0]["FKZoneID"]);
								dr.Zone = SwilConvert.ToString(dRow[0]["Zone"]);
								ddRegion.FKZoneID = dr.FKZoneID;
							}
						}
					}
					else
					{
						dgName.Columns["Locality"].Value = "";
					}
				}
				else
				{
					// Clearing locality resets only its id; the Locality text and the upper levels
					// are left untouched.
					dr.FKLocalityID = 0;
				}
			} 
            else if (e.Column.DataColumn.DataField == "MktGroup")
            {
                // Market group and market company sit outside the location hierarchy: each branch
                // only stores or clears its own id.
                if (SwilConvert.ToString(dgName.Columns["MktGroup"].Value) != "")
                {
					dr.FKMktGroupID = SwilConvert.ToInt64(((DataSet)ddMktGroup.DataSource).Tables[0].Rows[ddMktGroup.Row]["PKID"]);
                }
                else
                {
					dr.FKMktGroupID = 0;
                }
            }
			else if (e.Column.DataColumn.DataField == "MktCompany")
			{
				if (SwilConvert.ToString(dgName.Columns["MktCompany"].Value) != "")
				{
					dr.FKMktCompanyID = SwilConvert.ToInt64(((DataSet)ddMktCompany.DataSource).Tables[0].Rows[ddMktCompany.Row]["PKID"]);
				}
				else
				{
					dr.FKMktCompanyID = 0;
				}
			}
            else if (e.Column.DataColumn.DataField == "Zone")
            {
                    if (SwilConvert.ToString(dgName.Columns["Zone"].Value) != "")
                    {
                        dr.FKZoneID = SwilConvert.ToInt64(((DataSet)ddZone.DataSource).Tables[0].Rows[ddZone.Row]["PKID"]);
                        // The region list is filtered to the chosen zone and reloaded, so it
                        // offers only that zone's regions.
                        ddRegion.FKZoneID = SwilConvert.ToInt64(((DataSet)ddZone.DataSource).Tables[0].Rows[ddZone.Row]["PKID"]);
                        ddRegion.SetDropDown();
                        // Picking a zone blanks the Region cell and clears the region, area and
                        // locality beneath it, as the Region branch does for a blanked region.
                        dgName.Columns["Region"].Value = "";
                        dr.FKRegionID = 0;
                        dr.FKAreaID = 0;
                        dr.FKLocalityID = 0;
                        dr.Area = "";
                        dr.Locality = "";
                    }
                    else
                    {
                        // Clearing the zone resets only FKZoneID; region, area and locality keep
                        // their values.
                        dr.FKZoneID = 0;
                    }
            }
		}
		private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
		{
            // Before any cell edit, the area and locality lists are filtered by the current row's
            // region and area so each row offers only its own children.
			try
			{
				drAreaAllocation dr = (drAreaAllocation)((System.Data.DataRowView)dgName[dgName.Row]).Row;
				ddArea.FKRegionID = dr.FKRegionID;
				ddLocality.FKAreaID = dr.FKAreaID;
				// Only the region list gets the zone filter here; an exception while reading the
				// row cancels the edit.
				if (e.Column.DataColumn.DataField == "Region")
				{
					
					ddRegion.FKZoneID = dr.FKZoneID;
				}
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// When disposing is true, the designer container is disposed first; the base form then
		/// releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Designer layout: creates the five dropdowns as hidden lookup grids inside gbBase and
		/// attaches AfterColumnUpdate to dgName. It turns off add, delete and update on dgName and
		/// restores each grid's column layout from its PropBag resource. ddLocality and ddStation
		/// use PKID as ValueMember, while ddArea and ddRegion use their name columns.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAreaAllocationMaster));
			C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style9 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style10 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style11 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style12 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style13 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style14 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style15 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style16 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style17 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style18 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style19 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style20 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style21 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style22 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style23 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style24 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style25 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style26 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style27 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style28 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style29 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style30 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style31 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style32 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style33 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style34 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style35 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style36 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style37 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style38 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style39 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style style40 = new C1.Win.C1TrueDBGrid.Style();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddArea = new Dravevo.Custom_Controls.ddArea();
            this.ddRegion = new Dravevo.Custom_Controls.ddRegion();
            this.ddReferBy = new Dravevo.Custom_Controls.ddReferBy();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddReferBy)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(703, 450);
            this.dgName.TabIndex = 5;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Controls.Add(this.ddArea);
            this.gbBase.Controls.Add(this.ddRegion);
            this.gbBase.Controls.Add(this.ddReferBy);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Size = new System.Drawing.Size(1010, 471);
            this.gbBase.Controls.SetChildIndex(this.ddReferBy, 0);
            this.gbBase.Controls.SetChildIndex(this.ddRegion, 0);
            this.gbBase.Controls.SetChildIndex(this.ddArea, 0);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // ddLocality
            // 
            this.ddLocality.AllowColMove = true;
            this.ddLocality.AllowColSelect = true;
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddLocality.AlternatingRows = false;
            this.ddLocality.CaptionHeight = 17;
            this.ddLocality.CaptionStyle = style1;
            this.ddLocality.ColumnCaptionHeight = 17;
            this.ddLocality.ColumnFooterHeight = 17;
            this.ddLocality.DataMember = "Locality_Mas";
            this.ddLocality.DisplayMember = "Locality";
            this.ddLocality.EvenRowStyle = style2;
            this.ddLocality.FetchRowStyles = false;
            this.ddLocality.FooterStyle = style3;
            this.ddLocality.HeadingStyle = style4;
            this.ddLocality.HighLightRowStyle = style5;
            this.ddLocality.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images2"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images3"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images4"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images5"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images6"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images7"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images8"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images9"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images10"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images11"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images12"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images13"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images14"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images15"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images16"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images17"))),
            ((System.Drawing.Image)(resources.GetObject("ddLocality.Images18")))});
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(428, 289);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style6;
            this.ddLocality.RecordSelectorStyle = style7;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(134, 339);
            this.ddLocality.Style = style8;
            this.ddLocality.TabIndex = 10;
            this.ddLocality.TabStop = false;
            this.ddLocality.Tag = (int)SystemClass.General.Master.Locality;
            this.ddLocality.Text = "swilDropDown1";
            this.ddLocality.ValueMember = "PKID";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddStation.AlternatingRows = false;
            this.ddStation.CaptionHeight = 17;
            this.ddStation.CaptionStyle = style9;
            this.ddStation.ColumnCaptionHeight = 17;
            this.ddStation.ColumnFooterHeight = 17;
            this.ddStation.DataMember = "Station_Mas";
            this.ddStation.DisplayMember = "Station";
            this.ddStation.EvenRowStyle = style10;
            this.ddStation.FetchRowStyles = false;
            this.ddStation.FooterStyle = style11;
            this.ddStation.HeadingStyle = style12;
            this.ddStation.HighLightRowStyle = style13;
            this.ddStation.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images2"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images3"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images4"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images5"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images6"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images7"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images8"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images9"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images10"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images11"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images12"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images13"))),
            ((System.Drawing.Image)(resources.GetObject("ddStation.Images14")))});
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(349, 112);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style14;
            this.ddStation.RecordSelectorStyle = style15;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(153, 213);
            this.ddStation.Style = style16;
            this.ddStation.TabIndex = 9;
            this.ddStation.TabStop = false;
            this.ddStation.Tag = (int)SystemClass.General.Master.Station;
            this.ddStation.Text = "swilDropDown4";
            this.ddStation.ValueMember = "PKID";
            this.ddStation.ValueTranslate = true;
            this.ddStation.Visible = false;
            this.ddStation.PropBag = resources.GetString("ddStation.PropBag");
            // 
            // ddArea
            // 
            this.ddArea.AllowColMove = true;
            this.ddArea.AllowColSelect = true;
            this.ddArea.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddArea.AlternatingRows = false;
            this.ddArea.CaptionHeight = 17;
            this.ddArea.CaptionStyle = style17;
            this.ddArea.ColumnCaptionHeight = 17;
            this.ddArea.ColumnFooterHeight = 17;
            this.ddArea.DataMember = "Area_Mas";
            this.ddArea.DisplayMember = "Area";
            this.ddArea.EvenRowStyle = style18;
            this.ddArea.FetchRowStyles = false;
            this.ddArea.FooterStyle = style19;
            this.ddArea.HeadingStyle = style20;
            this.ddArea.HighLightRowStyle = style21;
            this.ddArea.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images2"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images3"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images4"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images5"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images6"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images7"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images8"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images9"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images10"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images11"))),
            ((System.Drawing.Image)(resources.GetObject("ddArea.Images12")))});
            this.ddArea.LimitToList = true;
            this.ddArea.Location = new System.Drawing.Point(349, 305);
            this.ddArea.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddArea.Name = "ddArea";
            this.ddArea.OddRowStyle = style22;
            this.ddArea.RecordSelectorStyle = style23;
            this.ddArea.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddArea.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddArea.RowHeight = 15;
            this.ddArea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddArea.ScrollTips = false;
            this.ddArea.Size = new System.Drawing.Size(103, 339);
            this.ddArea.Style = style24;
            this.ddArea.TabIndex = 8;
            this.ddArea.TabStop = false;
            this.ddArea.Tag = (int)SystemClass.General.Master.Area;
            this.ddArea.Text = "swilDropDown3";
            this.ddArea.ValueMember = "Area";
            this.ddArea.ValueTranslate = true;
            this.ddArea.Visible = false;
            this.ddArea.PropBag = resources.GetString("ddArea.PropBag");
            // 
            // ddRegion
            // 
            this.ddRegion.AllowColMove = true;
            this.ddRegion.AllowColSelect = true;
            this.ddRegion.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddRegion.AlternatingRows = false;
            this.ddRegion.CaptionHeight = 17;
            this.ddRegion.CaptionStyle = style25;
            this.ddRegion.ColumnCaptionHeight = 17;
            this.ddRegion.ColumnFooterHeight = 17;
            this.ddRegion.DataMember = "Region_Mas";
            this.ddRegion.DisplayMember = "Region";
            this.ddRegion.EvenRowStyle = style26;
            this.ddRegion.FetchRowStyles = false;
            this.ddRegion.FooterStyle = style27;
            this.ddRegion.HeadingStyle = style28;
            this.ddRegion.HighLightRowStyle = style29;
            this.ddRegion.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images2"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images3"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images4"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images5"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images6"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images7"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images8"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images9"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images10"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images11"))),
            ((System.Drawing.Image)(resources.GetObject("ddRegion.Images12")))});
            this.ddRegion.LimitToList = true;
            this.ddRegion.Location = new System.Drawing.Point(428, 287);
            this.ddRegion.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddRegion.Name = "ddRegion";
            this.ddRegion.OddRowStyle = style30;
            this.ddRegion.RecordSelectorStyle = style31;
            this.ddRegion.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddRegion.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddRegion.RowHeight = 15;
            this.ddRegion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddRegion.ScrollTips = false;
            this.ddRegion.Size = new System.Drawing.Size(103, 339);
            this.ddRegion.Style = style32;
            this.ddRegion.TabIndex = 7;
            this.ddRegion.TabStop = false;
            this.ddRegion.Tag = 103;
            this.ddRegion.Text = "swilDropDown2";
            this.ddRegion.ValueMember = "Region";
            this.ddRegion.ValueTranslate = true;
            this.ddRegion.Visible = false;
            this.ddRegion.PropBag = resources.GetString("ddRegion.PropBag");
            // 
            // ddReferBy
            // 
            this.ddReferBy.AllowColMove = true;
            this.ddReferBy.AllowColSelect = true;
            this.ddReferBy.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddReferBy.AlternatingRows = false;
            this.ddReferBy.CaptionHeight = 17;
            this.ddReferBy.CaptionStyle = style33;
            this.ddReferBy.ColumnCaptionHeight = 17;
            this.ddReferBy.ColumnFooterHeight = 17;
            this.ddReferBy.EvenRowStyle = style34;
            this.ddReferBy.FetchRowStyles = false;
            this.ddReferBy.FooterStyle = style35;
            this.ddReferBy.HeadingStyle = style36;
            this.ddReferBy.HighLightRowStyle = style37;
            this.ddReferBy.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images2"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images3"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images4"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images5"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images6"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images7"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images8"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images9"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images10"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images11"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images12"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images13"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images14"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images15"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images16"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images17"))),
            ((System.Drawing.Image)(resources.GetObject("ddReferBy.Images18")))});
            this.ddReferBy.LimitToList = true;
            this.ddReferBy.Location = new System.Drawing.Point(474, 249);
            this.ddReferBy.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddReferBy.Name = "ddReferBy";
            this.ddReferBy.OddRowStyle = style38;
            this.ddReferBy.RecordSelectorStyle = style39;
            this.ddReferBy.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddReferBy.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddReferBy.RowHeight = 15;
            this.ddReferBy.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddReferBy.ScrollTips = false;
            this.ddReferBy.Size = new System.Drawing.Size(125, 217);
            this.ddReferBy.Style = style40;
            this.ddReferBy.TabIndex = 6;
            this.ddReferBy.TabStop = false;
            this.ddReferBy.Text = "swilDropDown1";
            this.ddReferBy.ValueTranslate = true;
            this.ddReferBy.Visible = false;
            this.ddReferBy.PropBag = resources.GetString("ddReferBy.PropBag");
            this.slBase.SetAutoResize(this, true);
            // 
            // frmAreaAllocationMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmAreaAllocationMaster";
            this.Tag = "218";
            this.Text = "Area Allocation Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddReferBy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}		
}
