/*
 * Maintains the list of states for a base list-and-edit form. Either constructor builds the
 * designer controls, sets the form's Tag and then calls CreateControls, which puts a state service
 * and its typed datasets into the base form's shared fields. SetFormLoad then fills a fixed
 * two-entry state type list and a country list and attaches each as a drop-down on a column of the
 * dgName grid. When one of those columns changes, dgName_AfterColumnUpdate copies the chosen entry
 * into the current state row.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using wsTrekkerWinServices;

using C1.Win.C1TrueDBGrid;
using ZenroLor;
using GeneralClass;
using SystemClass;
using ErrorClass;
using VelveMex;
using VelveMex.DataSets;

using Dravevo.Base;

namespace Dravevo.CommonUI
{
    public class frmStateMaster : frmBaseFormView
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        private BrironexDropDown ddType;
        private Dravevo.Custom_Controls.ddCountry ddCountry;
        /// <summary>
        /// These typed fields and the base form's dsBaseList and dsBase point to the same datasets
        /// once CreateControls has run.
        /// </summary>
        private dsState dsStateList;
        private dsState dsState;


        #endregion
        #region Properties
        #endregion
        #region DataMembers
        #endregion
        #region Functions

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose; base.Dispose runs in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Both drop-downs start hidden and have LimitToList set, so they appear only through their
        /// grid column and accept only entries from their list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStateMaster));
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
            ddCountry = new Dravevo.Custom_Controls.ddCountry();
            this.ddType = new ZenroLor.BrironexDropDown();
            ((ISupportInitialize)(this.dgName)).BeginInit();
            ((ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).BeginInit();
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
            this.dgName.Size = new System.Drawing.Size(501, 287);
            this.dgName.TabIndex = 4;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddType);
            this.gbBase.Controls.Add(this.ddCountry);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(507, 308);
            this.gbBase.Controls.SetChildIndex(this.ddCountry, 0);
            this.gbBase.Controls.SetChildIndex(this.ddType, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddCountry
            // 
            this.ddCountry.AllowColMove = true;
            this.ddCountry.AllowColSelect = true;
            this.ddCountry.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddCountry.AlternatingRows = false;
            this.ddCountry.CaptionHeight = 17;
            this.ddCountry.CaptionStyle = style1;
            this.ddCountry.ColumnCaptionHeight = 17;
            this.ddCountry.ColumnFooterHeight = 17;
            this.ddCountry.EvenRowStyle = style2;
            this.ddCountry.FetchRowStyles = false;
            this.ddCountry.FooterStyle = style3;
            this.ddCountry.HeadingStyle = style4;
            this.ddCountry.HighLightRowStyle = style5;
            this.ddCountry.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCountry.Images"))));
            this.ddCountry.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCountry.Images1"))));
            this.ddCountry.LimitToList = true;
            this.ddCountry.Location = new System.Drawing.Point(287, 133);
            this.ddCountry.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCountry.Name = "ddCountry";
            this.ddCountry.OddRowStyle = style6;
            this.ddCountry.RecordSelectorStyle = style7;
            this.ddCountry.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCountry.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCountry.RowHeight = 15;
            this.ddCountry.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCountry.ScrollTips = false;
            this.ddCountry.Size = new System.Drawing.Size(146, 150);
            this.ddCountry.Style = style8;
            this.ddCountry.TabIndex = 5;
            this.ddCountry.TabStop = false;
            this.ddCountry.Text = "brironexDropDown1";
            this.ddCountry.ValueTranslate = true;
            this.ddCountry.Visible = false;
            this.ddCountry.PropBag = resources.GetString("ddCountry.PropBag");
            // 
            // ddType
            // 
            this.ddType.AllowColMove = true;
            this.ddType.AllowColSelect = true;
            this.ddType.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddType.AlternatingRows = false;
            this.ddType.CaptionHeight = 17;
            this.ddType.CaptionStyle = style9;
            this.ddType.ColumnCaptionHeight = 17;
            this.ddType.ColumnFooterHeight = 17;
            this.ddType.EvenRowStyle = style10;
            this.ddType.FetchRowStyles = false;
            this.ddType.FooterStyle = style11;
            this.ddType.HeadingStyle = style12;
            this.ddType.HighLightRowStyle = style13;
            this.ddType.Images.Add(((System.Drawing.Image)(resources.GetObject("ddType.Images"))));
            this.ddType.Images.Add(((System.Drawing.Image)(resources.GetObject("ddType.Images1"))));
            this.ddType.LimitToList = true;
            this.ddType.Location = new System.Drawing.Point(302, 142);
            this.ddType.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddType.Name = "ddType";
            this.ddType.OddRowStyle = style14;
            this.ddType.RecordSelectorStyle = style15;
            this.ddType.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddType.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddType.RowHeight = 15;
            this.ddType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddType.ScrollTips = false;
            this.ddType.Size = new System.Drawing.Size(112, 100);
            this.ddType.Style = style16;
            this.ddType.TabIndex = 6;
            this.ddType.TabStop = false;
            this.ddType.Text = "brironexDropDown1";
            this.ddType.ValueTranslate = true;
            this.ddType.Visible = false;
            this.ddType.PropBag = resources.GetString("ddType.PropBag");
            // 
            // frmStateMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(507, 650);
            this.Name = "frmStateMaster";
            this.Text = "State Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region FormEvents

        //-----------------------------------------Constructors -------------------------

        public frmStateMaster()
        {
            InitializeComponent();
            this.Tag = General.Master.State;
            CreateControls();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one takes its Tag from the caller and also
        /// sets FormInfo.
        /// </summary>
        public frmStateMaster(object Tag)
        {
            InitializeComponent();

            this.Tag = Tag;

            base.FormInfo = "Dravevo.CommonUI.StateMaster";

            CreateControls();
        }

        #endregion
        #region ControlEvents

        /// <summary>
        /// Builds the state service and binds its typed datasets to the base form's dsBaseList and
        /// dsBase, so base list and edit code and this class share the same tables.
        /// </summary>
        public override void CreateControls()
        {
            objwsBase = new wsState();

            dsBaseList = dsStateList = ((wsState)objwsBase).dsStateList;

            dsBase = dsState = ((wsState)objwsBase).dsState;

            // UniqueColumn comes from the same service instance that supplies both datasets.
            UniqueColumn = ((wsMaster)((wsState)objwsBase)).UniqueColumn;

        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Base load runs first, then both drop-downs are filled and bound to grid columns.
            SetDropDown();
        }

        private void SetDropDown()
        {
            FillStateDropDown();
            FillCountryDropDown();
        }


        private void FillCountryDropDown()
        {
            // Binds ddCountry to the grid's Country column before filling its list.
            dgName.SetDropDown(ddCountry as ZenroLor.BrironexDropDown, "Country");
            ddCountry.SetDropDown();
        }

        private void FillStateDropDown()
        {
            // fill State Type
            BrironexDataSet dsXmlTest = new BrironexDataSet();
            BrironexDataTable dt = new BrironexDataTable();
            dt.TableName = "State_Type";
            dt.Columns.Add("StateType");
            dt.Columns.Add("Type");

            DataRow dr = dt.NewRow();
            dr = dt.NewRow();
            dr["Type"] = "State";
            dr["StateType"] = "S";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Type"] = "Union Territory";
            dr["StateType"] = "U";
            dt.Rows.Add(dr);

            dsXmlTest.Tables.Add(dt);

            // DataSource must stay a DataTable, because dgName_AfterColumnUpdate casts it back to
            // DataTable.
            ddType.DataSource = dsXmlTest.Tables[0];

            ddType.ColumnCaptionHeight = -1;
            // The code column stays hidden but is still the value member, so a pick shows only the
            // Type text.
            ddType.DisplayColumns["StateType"].Visible = false;
            ddType.DisplayMember = "Type";
            // The grid stores the code "S" or "U" and shows "State" or "Union Territory".
            ddType.ValueMember = "StateType";
            ddType.ValueTranslate = true;

            ddType.ExtendRightColumn = true;

            // The grid's Type column uses this list, which is also why the update handler reads
            // Type codes from it.
            dgName.SetDropDown(ddType, "Type");

        }
        #endregion

        #region GridObjectEvents

        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            drState currentRow;
            // Assumes the grid's current row is a drState from dsState, so the cast fails if the
            // grid is bound to another table.
            currentRow = ((drState)(((DataRowView)dgName[dgName.Row]).Row));

            if (e.Column.DataColumn.DataField == "Country")
            {
                // The selected country row gives both the name and its PKID, so Country and
                // FKCountryID are set together and stay in step.
                currentRow.Country = SwilConvert.ToString(((DataSet)ddCountry.DataSource).Tables[0].Rows[ddCountry.Row]["Country"]);
                // ddCountry.Row is used as a row index into Tables[0], so this assumes the
                // drop-down lists the table rows in their stored order.
                currentRow.FKCountryID = SwilConvert.ToInt64(((DataSet)ddCountry.DataSource).Tables[0].Rows[ddCountry.Row]["PKID"]);
            }
            else if (e.Column.DataColumn.DataField == "Type")
            {
                // Writes the code ("S" or "U") into Type, not the shown text.
                currentRow.Type = SwilConvert.ToString(((DataTable)ddType.DataSource).Rows[ddType.Row]["StateType"]);
            }

        }
        #endregion

        #endregion
    }
}
