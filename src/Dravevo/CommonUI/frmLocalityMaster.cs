/*
 * Shows a grid of localities in which each row's area is picked from an ddArea dropdown. Both
 * constructors build the designer layout first, then set Tag, then call CreateControls.
 * CreateControls takes the list and edit datasets from one wsLocality service object and hands
 * them to the base form. SetFormLoad runs the base load before binding and filling ddArea. After
 * an Area cell is edited, the edited row's Area text and FKAreaID are copied from ddArea's current
 * row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

using SystemClass;
using GeneralClass;
using VelveMex.DataSets;
using Dravevo.Base;

using Dravevo.Custom_Controls;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Master grid of localities. Each locality picks its area from the ddArea dropdown.
    /// </summary>
    public class frmLocalityMaster : frmBaseFormView
    {

        private dsLocality dsLocalityList;
        private dsLocality dsLocality;
        private System.ComponentModel.IContainer components;
        private Dravevo.Custom_Controls.ddArea ddArea;

        public frmLocalityMaster()
        {
            InitializeComponent();
            // InitializeComponent sets Tag to "108". Assigning Tag here, after that call, replaces
            // the designer value, so this line must stay after InitializeComponent.
            Tag = SystemClass.General.Master.Locality;
            CreateControls();
        }

        /// <summary>
        /// This overload also sets FormInfo. The parameterless one uses the Locality tag and leaves
        /// FormInfo unset.
        /// </summary>
        public frmLocalityMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.LocalityMaster";
            CreateControls();
        }

        public override void CreateControls()
        {
            // The list and edit datasets both come from the same wsLocality instance and are
            // shared with the base form as dsBaseList and dsBase.
            objwsBase = new wsTrekkerWinServices.wsLocality();
            dsBaseList = dsLocalityList = ((wsTrekkerWinServices.wsLocality)objwsBase).dsLocalityList;
            dsBase = dsLocality = ((wsTrekkerWinServices.wsLocality)objwsBase).dsLocality;
            // UniqueColumn is read through a wsMaster cast of the same service object that
            // supplies the datasets.
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsLocality)objwsBase)).UniqueColumn;
        }

        public override void SetFormLoad()
        {
            // The base load runs first, then the area list is filled.
            base.SetFormLoad();
            SetDropDown();
        }

        private void SetDropDown()
        {
            FillAreaDropDown();
        }

        private void FillAreaDropDown()
        {
            // The dropdown is attached to the grid's "Area" column before ddArea loads its own
            // rows.
            dgName.SetDropDown(ddArea, "Area");
            ddArea.SetDropDown();
        }


        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The grid's current row is cast to drLocality. A row of any other type throws
            // InvalidCastException before the column check runs.
            drLocality rw = (drLocality)((System.Data.DataRowView)dgName[dgName.Row]).Row;
            // After the Area cell is edited, the name and PKID are copied from ddArea's current
            // row. This keeps FKAreaID in step with the shown name, and it assumes ddArea.Row
            // still points at the chosen area.
            if (e.Column.DataColumn.DataField == "Area")
            {
                rw.Area = SwilConvert.ToString(((DataSet)ddArea.DataSource).Tables[0].Rows[ddArea.Row]["Area"]);
                rw.FKAreaID = SwilConvert.ToInt64(((DataSet)ddArea.DataSource).Tables[0].Rows[ddArea.Row]["PKID"]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocalityMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.ddArea = new Dravevo.Custom_Controls.ddArea();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddArea)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.Margin = new System.Windows.Forms.Padding(4);
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(506, 281);
            this.dgName.TabIndex = 2;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddArea);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(512, 302);
            this.gbBase.Controls.SetChildIndex(this.ddArea, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddArea
            // 
            this.ddArea.AllowColMove = true;
            this.ddArea.AllowColSelect = true;
            this.ddArea.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddArea.AlternatingRows = false;
            this.ddArea.CaptionHeight = 17;
            this.ddArea.CaptionStyle = style1;
            this.ddArea.ColumnCaptionHeight = 17;
            this.ddArea.ColumnFooterHeight = 17;
            this.ddArea.EvenRowStyle = style2;
            this.ddArea.FetchRowStyles = false;
            this.ddArea.FooterStyle = style3;
            this.ddArea.HeadingStyle = style4;
            this.ddArea.HighLightRowStyle = style5;
            this.ddArea.Images.Add(((System.Drawing.Image)(resources.GetObject("ddArea.Images"))));
            this.ddArea.Images.Add(((System.Drawing.Image)(resources.GetObject("ddArea.Images1"))));
            this.ddArea.Images.Add(((System.Drawing.Image)(resources.GetObject("ddArea.Images2"))));
            this.ddArea.Images.Add(((System.Drawing.Image)(resources.GetObject("ddArea.Images3"))));
            this.ddArea.LimitToList = true;
            this.ddArea.Location = new System.Drawing.Point(285, 154);
            this.ddArea.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddArea.Name = "ddArea";
            this.ddArea.OddRowStyle = style6;
            this.ddArea.RecordSelectorStyle = style7;
            this.ddArea.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddArea.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddArea.RowHeight = 15;
            this.ddArea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddArea.ScrollTips = false;
            this.ddArea.Size = new System.Drawing.Size(239, 150);
            this.ddArea.Style = style8;
            this.ddArea.TabIndex = 3;
            this.ddArea.TabStop = false;
            this.ddArea.Text = "swilDropDown1";
            this.ddArea.ValueTranslate = true;
            this.ddArea.Visible = false;
            this.ddArea.PropBag = resources.GetString("ddArea.PropBag");
            // 
            // frmLocalityMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(512, 650);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "frmLocalityMaster";
            this.Tag = "108";
            this.Text = "Locality Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddArea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
