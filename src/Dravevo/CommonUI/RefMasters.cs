/*
 * Two master-data forms built on the same base form view, one for regions and one for colors. Each
 * constructor runs the designer layout, sets Tag and calls CreateControls. CreateControls builds a
 * web service proxy and points the base list DataSet, edit DataSet and unique column at the
 * proxy's own values. The region form also adds a zone dropdown to the group box, binds it to the
 * grid's Zone column on load, and writes the chosen zone's PKID into the region row after a Zone
 * edit.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using VelveMex.DataSets;
using GeneralClass;

namespace Dravevo.CommonUI
{
    public class frmRegionMaster : Dravevo.Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsRegion dsRegionList;
        private VelveMex.DataSets.dsRegion dsRegion;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Zone dropdown created in CreateControls and added to gbBase; its selected row supplies
        /// FKZoneID in dgName_AfterColumnUpdate.
        /// </summary>
        private Dravevo.Custom_Controls.ddZone ddZone;

        public frmRegionMaster()
        {
            InitializeComponent();
            // InitializeComponent has already run, so this replaces the Tag that the designer code
            // sets.
            Tag = SystemClass.General.Master.Region;
            CreateControls();
        }

        public frmRegionMaster(object Tag)
        {
            InitializeComponent();
            // The passed Tag replaces the default master id set by the other constructor.
            this.Tag = Tag;
            this.FormInfo = "Dravevo.CommonUI.RegionMaster";
            CreateControls();
        }

        public override void CreateControls()
        {
            // A new proxy is made on each call, and the DataSet fields below are read from this
            // instance.
            objwsBase = new wsTrekkerWinServices.wsRegion();
            // Both the base fields and the typed fields point at the same DataSets held by the web
            // service proxy, so the base save and load work on the rows this form edits.
            dsBaseList = dsRegionList = ((wsTrekkerWinServices.wsRegion)objwsBase).dsRegionList;
            dsBase = dsRegion = ((wsTrekkerWinServices.wsRegion)objwsBase).dsRegion;
            this.UniqueColumn = ((wsTrekkerWinServices.wsRegion)this.objwsBase).UniqueColumn;
            ddZone = new Custom_Controls.ddZone();
            gbBase.Controls.Add(ddZone);
            // The handler is attached once, here, because CreateControls runs once per
            // constructor.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The dropdown is bound to the Zone column only after the base load has run.
            dgName.SetDropDown(ddZone, "Zone");
            ddZone.SetDropDown();
        }

        /// <summary>
        /// Runs after each committed cell edit in dgName; edits to columns other than Zone leave
        /// the row unchanged.
        /// </summary>
        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            // The grid's current row is taken from its binding, so sorting or filtering the grid
            // still yields the matching Region_Mas row.
            drRegion dr = (drRegion)((System.Data.DataRowView)dgName.BindingContext[dgName.DataSource, dgName.DataMember].Current).Row;
            // Only a non-empty Zone edit sets the key; clearing the cell leaves the previous
            // FKZoneID in the row.
            if (e.Column.DataColumn.DataField == "Zone" && SwilConvert.ToString(dgName.Columns["Zone"].Value) != "")
            {
                // Maps the picked dropdown row back to its key: ddZone.Row indexes the first table
                // of the dropdown's DataSet, so the grid shows the zone text while the region row
                // stores the PKID.
                dr.FKZoneID = SwilConvert.ToInt64(((System.Data.DataSet)ddZone.DataSource).Tables[0].Rows[ddZone.Row]["PKID"]);
            }
        }

        /// <summary>
        /// Releases the designer container, if one exists, before the base form disposes its own
        /// controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegionMaster));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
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
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(501, 145);
            this.dgName.TabIndex = 2;
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(507, 166);
            // 
            // frmRegionMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 650);
            this.Name = "frmRegionMaster";
            this.Tag = "103";
            this.Text = "Region Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}

    /// <summary>
    /// Color master form: the same base-form flow as the region form, with no dropdown and no
    /// column handler.
    /// </summary>
    public class frmColorMaster : Dravevo.Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsColor dsColorList;
        private VelveMex.DataSets.dsColor dsColor;
        private System.ComponentModel.IContainer components;

        public frmColorMaster()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Master.Color;
            CreateControls();
        }

        public frmColorMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.CreateControls();
            // FormInfo is assigned only after CreateControls has run, so CreateControls does not
            // see this value.
            this.FormInfo = "Dravevo.CommonUI.ColorMaster";
        }

        public override void CreateControls()
        {
            // As in the region form, the base fields share the proxy's DataSets, so the base save
            // and load act on the color rows.
            objwsBase = new wsTrekkerWinServices.wsColorMaster();
            dsBaseList = dsColorList = ((wsTrekkerWinServices.wsColorMaster)objwsBase).dsColorList;
            dsBase = dsColor = ((wsTrekkerWinServices.wsColorMaster)objwsBase).dsColor;
            this.UniqueColumn = ((wsTrekkerWinServices.wsColorMaster)this.objwsBase).UniqueColumn;
        }

        protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region " Component Designer generated code "
        /// <summary>
        /// Designer layout: dgName, gbBase and rbnBase are not declared in this class and are only
        /// resized and restyled here.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmColorMaster));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgName.Location = new System.Drawing.Point(3, 10);
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(490, 377);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.587106F, System.Drawing.FontStyle.Bold);
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(496, 390);
            // 
            // frmColorMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(496, 650);
            this.Margin = new System.Windows.Forms.Padding(12, 7, 12, 7);
            this.Name = "frmColorMaster";
            this.Text = "Color Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
