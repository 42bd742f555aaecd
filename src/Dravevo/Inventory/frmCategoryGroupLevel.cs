/*
 * A Windows Forms screen that edits category groups, built on a base form view that supplies the
 * grid and dataset fields. CreateControls creates a service object and points the base and typed
 * dataset fields and UniqueColumn at it, so each constructor calls it after InitializeComponent.
 * When the form loads and whenever a MasterCategory cell begins editing, the picker is refilled
 * with the categories at the level below the current grid row. After that cell is updated, the
 * picker's current row supplies both the parent name and key for the grid row.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VelveMex.DataSets;
using System.Data;

namespace Dravevo.Inventory
{
    public class frmCategoryGroupLevel : Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsCategoryGroupLevel dsCategoryGroupLevelList;
        private VelveMex.DataSets.dsCategoryGroupLevel dsCategoryGroupLevel;
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexDropDown ddMasterCategory;

        /// <summary>
        /// Uses the fixed master tag, set before CreateControls, and does not set FormInfo.
        /// </summary>
        public frmCategoryGroupLevel()
        {
            this.InitializeComponent();

            this.Tag = SystemClass.General.Master.frmCategoryGroupLevelMaster;
            CreateControls();
        }

        /// <summary>
        /// Takes the tag from the caller and also sets FormInfo; both are set after CreateControls
        /// has run.
        /// </summary>
        public frmCategoryGroupLevel(object Tag)
        {
            this.InitializeComponent();
            CreateControls();

            this.Tag = Tag;
            this.FormInfo = "Dravevo.Inventory.CategoryGroupLevelMaster";
        }

        public override void CreateControls()
        {
            // Each of the following assignments reads from this service object, so it has to exist
            // first.
            objwsBase = new wsTrekkerWinServices.wsCategoryGroupLevel();
            // The base form fields and the typed fields name the same dataset objects.
            dsBaseList = dsCategoryGroupLevelList = ((wsTrekkerWinServices.wsCategoryGroupLevel)objwsBase).dsCategoryGroupLevelList;
            dsBase = dsCategoryGroupLevel = ((wsTrekkerWinServices.wsCategoryGroupLevel)objwsBase).dsCategoryGroupLevel;
            // UniqueColumn is read through the wsMaster type of the same service object.
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsCategoryGroupLevel)objwsBase)).UniqueColumn;
            
        }

        public override void SetFormLoad()
        {
            // The base load runs first; SetDropDown then reads whichever row the grid is on.
            base.SetFormLoad();

            SetDropDown();

            
        }

        /// <summary>
        /// Refills the picker with the categories one level below the selected row. A row at level
        /// 2 offers only level 3 entries; a row at level 0 or below leaves the filter as
        /// "GroupLevel = 0".
        /// </summary>
        private void SetDropDown()
        {
            int GroupLevel = 0;
            
            // Reading dgName[dgName.Row] needs a row to exist, so an empty list leaves the picker
            // unchanged.
            if (dsCategoryGroupLevelList.CatgGroup_Mas.Rows.Count > 0)
            {
                VelveMex.DataSets.drCategoryGroupLevel dr =  (VelveMex.DataSets.drCategoryGroupLevel)((DataRowView)dgName[dgName.Row]).Row;
                if (GeneralClass.SwilConvert.ToInt32(dr.GroupLevel) > 0)
                {
                    // A row at level 1 gives the filter "GroupLevel = 2". A level of 0 skips the
                    // increment, so the picker lists level 0 entries, not level 1.
                    GroupLevel = GeneralClass.SwilConvert.ToInt32(dr.GroupLevel) + 1;
                }
                UIGeneral.FillDropDown(ddMasterCategory, "tblCatgGroup_Mas", "PKCatgGroupID", "CategoryGroup", "GroupLevel", "GroupLevel = " + GroupLevel.ToString());
                ddMasterCategory.ColumnCaptionHeight = -1;
                ddMasterCategory.ExtendRightColumn = true;
            }
            
        }

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The row is read before any check, so every column update needs a current grid row.
            VelveMex.DataSets.drCategoryGroupLevel dr = (VelveMex.DataSets.drCategoryGroupLevel)((DataRowView)dgName[dgName.Row]).Row;
            // Nothing is written when the picker has no source or no rows.
            if (e.Column.DataColumn.DataField == "MasterCategory" && ddMasterCategory.DataSource != null && ((DataTable)ddMasterCategory.DataSource).Rows.Count > 0)
            {
                // Only the cell's text is tested here; the stored values come from the picker's
                // position, not from that text.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["MasterCategory"].Value) != "")
                {
                    // The name and key both come from the picker's current row, so they always
                    // describe the same category.
                    dr.MasterCategory = GeneralClass.SwilConvert.ToString(((DataTable)ddMasterCategory.DataSource).Rows[ddMasterCategory.Row]["CategoryGroup"]);
                    dr.FKCatgGroupIDMas = GeneralClass.SwilConvert.ToInt64(((DataTable)ddMasterCategory.DataSource).Rows[ddMasterCategory.Row]["PKCatgGroupID"]);
                }
                else
                {
                    // A blank cell clears both fields, with 0 as the empty key.
                    dr.MasterCategory = "";
                    dr.FKCatgGroupIDMas = 0;
                }
            }
        }

        /// <summary>
        /// The filter depends on the row being edited, so the picker is rebuilt each time a
        /// MasterCategory cell opens for editing.
        /// </summary>
        private void dgName_BeforeColEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Edits to other columns leave the picker as it is.
            if (e.Column.DataColumn.DataField == "MasterCategory")
            {
                SetDropDown();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires both grid event handlers and adds the picker to gbBase, where it starts invisible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCategoryGroupLevel));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.ddMasterCategory = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMasterCategory)).BeginInit();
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
            this.dgName.Size = new System.Drawing.Size(501, 216);
            this.dgName.TabIndex = 3;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgName_BeforeColEdit);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Controls.Add(this.ddMasterCategory);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(507, 237);
            this.gbBase.Controls.SetChildIndex(this.ddMasterCategory, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddMasterCategory
            // 
            this.ddMasterCategory.AllowColMove = true;
            this.ddMasterCategory.AllowColSelect = true;
            this.ddMasterCategory.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddMasterCategory.AlternatingRows = false;
            this.ddMasterCategory.CaptionHeight = 17;
            this.ddMasterCategory.CaptionStyle = style1;
            this.ddMasterCategory.ColumnCaptionHeight = 17;
            this.ddMasterCategory.ColumnFooterHeight = 17;
            this.ddMasterCategory.EvenRowStyle = style2;
            this.ddMasterCategory.FetchRowStyles = false;
            this.ddMasterCategory.FooterStyle = style3;
            this.ddMasterCategory.HeadingStyle = style4;
            this.ddMasterCategory.HighLightRowStyle = style5;
            this.ddMasterCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMasterCategory.Images"))));
            this.ddMasterCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMasterCategory.Images1"))));
            this.ddMasterCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMasterCategory.Images2"))));
            this.ddMasterCategory.LimitToList = true;
            this.ddMasterCategory.Location = new System.Drawing.Point(389, 58);
            this.ddMasterCategory.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMasterCategory.Name = "ddMasterCategory";
            this.ddMasterCategory.OddRowStyle = style6;
            this.ddMasterCategory.RecordSelectorStyle = style7;
            this.ddMasterCategory.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMasterCategory.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMasterCategory.RowHeight = 15;
            this.ddMasterCategory.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMasterCategory.ScrollTips = false;
            this.ddMasterCategory.Size = new System.Drawing.Size(155, 144);
            this.ddMasterCategory.Style = style8;
            this.ddMasterCategory.TabIndex = 4;
            this.ddMasterCategory.TabStop = false;
            this.ddMasterCategory.Text = "swilDropDown1";
            this.ddMasterCategory.ValueTranslate = true;
            this.ddMasterCategory.Visible = false;
            this.ddMasterCategory.PropBag = resources.GetString("ddMasterCategory.PropBag");
            // 
            // frmCategoryGroupLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(507, 650);
            this.Name = "frmCategoryGroupLevel";
            this.Text = "Category Group";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMasterCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
