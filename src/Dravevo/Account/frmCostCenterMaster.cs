/*
 * Runs the cost center master screen on top of the base master view. CreateControls gives the base
 * form the cost center web service, its list and edit datasets and its unique column. SetFormLoad
 * then fills the hidden dropdown and attaches it to the grid's MasterCostCenter column. Before a
 * column edit the dropdown is refilled. After the MasterCostCenter column is updated, the chosen
 * parent's name and PKID are copied into the edited row, or both are cleared when the cell is
 * blank.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Account
{
    /// <summary>
    /// Cost center master screen: the base master form's grid shows cost centers, and the hidden
    /// ddMasterCostCenter dropdown supplies the optional parent in the MasterCostCenter column.
    /// </summary>
    public class frmCostCenterMaster : Dravevo.Base.frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        private Dravevo.Custom_Controls.ddCostCenter ddMasterCostCenter;
        /// <summary>
        /// Holds the list of cost centers; CreateControls points it, and the base form's
        /// dsBaseList, at the service's list dataset.
        /// </summary>
        private VelveMex.DataSets.dsCostCenter dsCostCenterMasterList;
        /// <summary>
        /// Holds the record being edited; CreateControls points it, and the base form's dsBase, at
        /// the service's edit dataset.
        /// </summary>
        private VelveMex.DataSets.dsCostCenter dsCostCenterMaster;

        #region Constructor
        public frmCostCenterMaster()
        {
            InitializeComponent();
            // This constructor sets no FormInfo, unlike the one that takes a Tag.
            Tag = SystemClass.General.Master.CostCenterMaster;
            CreateControls();
        }
        /// <summary>
        /// Tag is set after CreateControls here but before it in the default constructor, so
        /// CreateControls must not depend on Tag.
        /// </summary>
        public frmCostCenterMaster(object Tag)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
            FormInfo = "Dravevo.Account.CostCenterMaster";
        }
        #endregion

        public override void CreateControls()
        {
            // Each call replaces objwsBase with a new proxy, and the lines below read their
            // datasets from that same instance.
            objwsBase = new wsTrekkerWinServices.wsCostCenter();
            // The list and edit datasets are the web service proxy's own instances, so the base
            // form and the service share one object.
            dsBaseList = dsCostCenterMasterList = ((wsTrekkerWinServices.wsCostCenter)objwsBase).dsCostCenterList;
            dsBase = dsCostCenterMaster = ((wsTrekkerWinServices.wsCostCenter)objwsBase).dsCostCenter;
            UniqueColumn = ((wsTrekkerWinServices.wsCostCenter)objwsBase).UniqueColumn;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // The dropdown must be filled before it is bound to the MasterCostCenter column, or
            // the column has no list to translate against.
            ddMasterCostCenter.SetDropDown();
            dgName.SetDropDown(ddMasterCostCenter, "MasterCostCenter");
            // This overrides the designer's false value, so the grid's last column stretches to
            // fill the remaining width.
            dgName.ExtendRightColumn = true;
        }

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // r is the bound row under the grid's current row. If the dropdown has no data source
            // or no rows, r is left unchanged whatever the cell holds.
            VelveMex.DataSets.drCostCenter r = (VelveMex.DataSets.drCostCenter)((DataRowView)dgName[dgName.Row]).Row;
            // The parent is read from the dropdown's current row, so this only holds if that row
            // is still the one the user picked when the column update fires.
            if (e.Column.DataColumn.DataField == "MasterCostCenter" && ddMasterCostCenter.DataSource != null && ((DataSet)ddMasterCostCenter.DataSource).Tables[0].Rows.Count > 0)
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["MasterCostCenter"].Value) != "")
                {
                    // The dropdown's current row index selects the source row: with row 2 picked,
                    // Rows[2]'s CostCenter and PKID are copied into r.
                    r.MasterCostCenter = GeneralClass.SwilConvert.ToString(((DataSet)ddMasterCostCenter.DataSource).Tables[0].Rows[ddMasterCostCenter.Row]["CostCenter"]);
                    r.FKCostCenterID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddMasterCostCenter.DataSource).Tables[0].Rows[ddMasterCostCenter.Row]["PKID"]);
                }
                else
                {
                    // A blank cell clears the link, writing an empty name and FKCostCenterID 0.
                    r.MasterCostCenter = "";
                    r.FKCostCenterID = 0;
                }
        }

        private void dgName_BeforeColEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // The dropdown is refilled before every edit so that cost centers added since load can
            // be chosen as parents.
            ddMasterCostCenter.SetDropDown();
        }

        #region Destructor
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostCenterMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.ddMasterCostCenter = new Dravevo.Custom_Controls.ddCostCenter();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMasterCostCenter)).BeginInit();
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
            this.dgName.Size = new System.Drawing.Size(501, 216);
            this.dgName.TabIndex = 3;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgName_BeforeColEdit);
            // 
            // gbBase
            // 
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Controls.Add(this.ddMasterCostCenter);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(507, 237);
            this.gbBase.Controls.SetChildIndex(this.ddMasterCostCenter, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddMasterCostCenter
            // 
            this.ddMasterCostCenter.AllowColMove = true;
            this.ddMasterCostCenter.AllowColSelect = true;
            this.ddMasterCostCenter.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddMasterCostCenter.AlternatingRows = false;
            this.ddMasterCostCenter.CaptionHeight = 17;
            this.ddMasterCostCenter.CaptionStyle = style1;
            this.ddMasterCostCenter.ColumnCaptionHeight = 17;
            this.ddMasterCostCenter.ColumnFooterHeight = 17;
            this.ddMasterCostCenter.EvenRowStyle = style2;
            this.ddMasterCostCenter.FetchRowStyles = false;
            this.ddMasterCostCenter.FooterStyle = style3;
            this.ddMasterCostCenter.HeadingStyle = style4;
            this.ddMasterCostCenter.HighLightRowStyle = style5;
            this.ddMasterCostCenter.LimitToList = true;
            this.ddMasterCostCenter.Location = new System.Drawing.Point(389, 58);
            this.ddMasterCostCenter.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMasterCostCenter.Name = "ddMasterCategory";
            this.ddMasterCostCenter.OddRowStyle = style6;
            this.ddMasterCostCenter.RecordSelectorStyle = style7;
            this.ddMasterCostCenter.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMasterCostCenter.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMasterCostCenter.RowHeight = 15;
            this.ddMasterCostCenter.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMasterCostCenter.ScrollTips = false;
            this.ddMasterCostCenter.Size = new System.Drawing.Size(155, 144);
            this.ddMasterCostCenter.Style = style8;
            this.ddMasterCostCenter.TabIndex = 4;
            this.ddMasterCostCenter.TabStop = false;
            this.ddMasterCostCenter.Text = "swilDropDown1";
            this.ddMasterCostCenter.ValueTranslate = true;
            this.ddMasterCostCenter.Visible = false;
            // 
            // frmCostCenterMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(507, 650);
            this.Name = "frmCostCenterMaster";
            this.Text = "Cost Center";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMasterCostCenter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
