/*
 * Edits product-and-location stock rows in the base form's grid, using two dropdown grids for the
 * Product and StockLocation columns. A constructor runs InitializeComponent, sets Tag, then calls
 * CreateControls, which takes the list dataset, the edit dataset and UniqueColumn from one
 * wsProdLocStockDtl object. SetFormLoad runs the base load and then fills and binds both
 * dropdowns. While a row is edited, BeforeColumnEdit holds back the location until a product is
 * set. AfterColumnUpdate then copies the chosen name and its key from the dropdown's current row
 * into the data row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dravevo.Base;
using ZenroLor;

namespace Dravevo.Inventory
{
    public class frmProdLocStockDtl : frmBaseFormView
    {
        private System.ComponentModel.IContainer components = null;
        private Dravevo.Custom_Controls.ddStockLoc ddLocation;
        private Dravevo.Custom_Controls.ddProductList ddProduct;
        private VelveMex.DataSets.dsProdLocStock dsProdLocStockList;
        private VelveMex.DataSets.dsProdLocStock dsProdLocStock;

        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both dropdowns are added to gbBase with Visible set to false. BindDropDown later
        /// attaches them to dgName columns, and ddLocation shows and stores StockLocation from its
        /// Loc_Mas member.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdLocStockDtl));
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
            this.ddProduct = new Dravevo.Custom_Controls.ddProductList();
            this.ddLocation = new Dravevo.Custom_Controls.ddStockLoc();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            // 
            // dgName.PreviewInfo
            // 
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(575, 200);
            this.dgName.TabIndex = 4;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left))); 
            this.gbBase.Controls.Add(this.ddLocation);
            this.gbBase.Controls.Add(this.ddProduct);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(581, 221);
            this.gbBase.Controls.SetChildIndex(this.ddProduct, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocation, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = true;
            this.ddProduct.AllowColSelect = true;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.CaptionHeight = 17;
            this.ddProduct.CaptionStyle = style1;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.EvenRowStyle = style2;
            this.ddProduct.FetchRowStyles = false;
            this.ddProduct.FooterStyle = style3;
            this.ddProduct.HeadingStyle = style4;
            this.ddProduct.HighLightRowStyle = style5;
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images1"))));
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images2"))));
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images3"))));
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images4"))));
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(10, 56);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style6;
            this.ddProduct.RecordSelectorStyle = style7;
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowHeight = 15;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(227, 153);
            this.ddProduct.Style = style8;
            this.ddProduct.TabIndex = 5;
            this.ddProduct.TabStop = false;
            this.ddProduct.Text = "swilDropDown1";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag"); 
            // 
            // ddLocation
            // 
            this.ddLocation.AllowColMove = true;
            this.ddLocation.AllowColSelect = true;
            this.ddLocation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddLocation.AlternatingRows = false;
            this.ddLocation.CaptionHeight = 17;
            this.ddLocation.CaptionStyle = style9;
            this.ddLocation.ColumnCaptionHeight = 17;
            this.ddLocation.ColumnFooterHeight = 17;
            this.ddLocation.DataMember = "Loc_Mas";
            this.ddLocation.DisplayMember = "StockLocation";
            this.ddLocation.EvenRowStyle = style10;
            this.ddLocation.FetchRowStyles = false;
            this.ddLocation.FooterStyle = style11;
            this.ddLocation.HeadingStyle = style12;
            this.ddLocation.HighLightRowStyle = style13;
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images"))));
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images1"))));
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images2"))));
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images3"))));
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images4"))));
            this.ddLocation.LimitToList = true;
            this.ddLocation.Location = new System.Drawing.Point(142, 64);
            this.ddLocation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.OddRowStyle = style14;
            this.ddLocation.RecordSelectorStyle = style15;
            this.ddLocation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocation.RowHeight = 15;
            this.ddLocation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocation.ScrollTips = false;
            this.ddLocation.Size = new System.Drawing.Size(182, 150);
            this.ddLocation.Style = style16;
            this.ddLocation.TabIndex = 6;
            this.ddLocation.TabStop = false;
            this.ddLocation.Tag = 126;
            this.ddLocation.Text = "swilDropDown2";
            this.ddLocation.ValueMember = "StockLocation";
            this.ddLocation.ValueTranslate = true;
            this.ddLocation.Visible = false;
            this.ddLocation.PropBag = resources.GetString("ddLocation.PropBag"); 
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true); 
            // 
            // frmProdLocStockDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(581, 650);
            this.Name = "frmProdLocStockDtl";
            this.Tag = "128";
            this.Text = "Location  Min/Max Stock ";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// InitializeComponent sets Tag to "128", so the Tag assignment below replaces that value,
        /// and the new value is in place before CreateControls runs.
        /// </summary>
        public frmProdLocStockDtl()
            : base()
        {
            InitializeComponent();
            // The parameterless constructor takes its Tag from the master identifier; the other
            // overload receives it from the caller.
            Tag = SystemClass.General.Master.ProdLocStockDetailMaster;
            CreateControls();
        }

        public frmProdLocStockDtl(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // Only this overload sets FormInfo, and it does so after CreateControls has run.
            FormInfo = "Dravevo.Inventory.ProdLocStockDtlMaster";
        }

        #region Overrides

        public override void CreateControls()
        {
            // The list dataset, the edit dataset and UniqueColumn below are all read from this one
            // service instance, which is cast back to wsProdLocStockDtl at each use.
            objwsBase = new wsTrekkerWinServices.wsProdLocStockDtl();
            // The list and edit datasets come from the web service object so that base-class saves
            // go through that same service.
            dsBaseList = dsProdLocStockList = ((wsTrekkerWinServices.wsProdLocStockDtl)objwsBase).dsProdLocStockList;
            dsBase = dsProdLocStock = ((wsTrekkerWinServices.wsProdLocStockDtl)objwsBase).dsProdLocStock;
            UniqueColumn = ((wsTrekkerWinServices.wsProdLocStockDtl)objwsBase).UniqueColumn;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The dropdowns are filled and bound only after the base class has finished its own
            // load.
            SetDropDown();
        }

        private void SetDropDown()
        {
            FillProductDropDown();
            FillLocationDropDown();
            BindDropDown();
        }

        private void BindDropDown()
        {
            // Each dropdown is bound to a grid column by its data field, and must be filled before
            // binding.
            dgName.SetDropDown(ddLocation, "StockLocation");
            dgName.SetDropDown(ddProduct, "Product");
        }

        private void FillLocationDropDown()
        {
            ddLocation.SetDropDown();
        }

        private void FillProductDropDown()
        {
            ddProduct.SetDropDown();
        }
        #endregion

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The edited row is found through the grid's current row, whose item is a DataRowView
            // over a drProdLocStock.
            VelveMex.DataSets.drProdLocStock drCurrent = (VelveMex.DataSets.drProdLocStock)((DataRowView)dgName[dgName.Row]).Row;
            // After a product is picked, the visible name and FKProdID are both taken from the
            // dropdown's current row so the two cannot disagree. Clearing the name resets the key
            // to 0.
            if (e.Column.DataColumn.DataField == "Product")
            {
                if (drCurrent.Product != string.Empty) 
                {
                    // ddProduct.Row is used as an index into Tables[0], which assumes the dropdown
                    // rows are not sorted or filtered apart from the table order.
                    drCurrent.Product = GeneralClass.SwilConvert.ToString(((DataSet)ddProduct.DataSource).Tables[0].Rows[ddProduct.Row]["NameToDisplay"]);
                    // Example: with ddProduct.Row at 3, both NameToDisplay and PKProdID come from
                    // Tables[0].Rows[3], replacing whatever text the cell held.
                    drCurrent.FKProdID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddProduct.DataSource).Tables[0].Rows[ddProduct.Row]["PKProdID"]);
                }
                else 
                {
                    drCurrent.FKProdID = 0;
                }
            }

            // Location follows the same rule: a picked location sets StockLocation and
            // FKLocationID from the dropdown row, and a blank one sets FKLocationID to 0.
            if (e.Column.DataColumn.DataField ==  "StockLocation")
            {
                if (drCurrent.StockLocation != string.Empty) 
                {
                    drCurrent.StockLocation = GeneralClass.SwilConvert.ToString(((DataSet)ddLocation.DataSource).Tables[0].Rows[ddLocation.Row]["StockLocation"]);
                    // The location key comes from the PKID column of the dropdown's first table.
                    drCurrent.FKLocationID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddLocation.DataSource).Tables[0].Rows[ddLocation.Row]["PKID"]);
                }
                else 
                {
                    drCurrent.FKLocationID = 0;
                }
            }
        }

        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            VelveMex.DataSets.drProdLocStock drCurrent = (VelveMex.DataSets.drProdLocStock)((DataRowView)dgName[dgName.Row]).Row;
            // A location cannot be edited until the row has a product, so product is always chosen
            // first.
            if (e.Column.DataColumn.DataField == "StockLocation" && drCurrent.Product == "")
            {
                // Only StockLocation is blocked; Product and every other column stay editable on a
                // row that has no product yet.
                e.Cancel = true;
            }
        }
    }
}
