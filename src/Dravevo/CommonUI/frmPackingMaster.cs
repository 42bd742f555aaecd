/*
 * A master-data grid form for packing records, built on the shared base form view. Construction
 * builds the designer controls, then CreateControls swaps in a packing service object whose
 * datasets and unique column the base form works through. On load, the product dropdown is filled
 * from a service call and the packing dropdown fills itself, then both are attached to grid
 * columns. When the PackingProduct cell changes, the grid handler copies the picked packing row's
 * PKProdID into the current record's FKProdID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
	public class frmPackingMaster : Dravevo.Base.frmBaseFormView
	{


		#region "Variable defination"
		/// <summary>
		/// Both dataset fields stay null until CreateControls points them at the service object's
		/// datasets.
		/// </summary>
		private VelveMex.DataSets.dsPacking dsPackingList;
		private VelveMex.DataSets.dsPacking dsPacking;
		private System.ComponentModel.IContainer components;
		private ZenroLor.BrironexDropDown ddProduct;
		private Dravevo.Custom_Controls.ddProductList ddPacking;
		private wsTrekkerWinServices.wsProduct objProduct = new wsTrekkerWinServices.wsProduct();
		/// <summary>
		/// Replaced by each FillProduct call; ddProduct stays bound to the dataset it holds.
		/// </summary>
		System.Data.DataSet ds = new System.Data.DataSet();
		#endregion

		#region "Constructor"
		public frmPackingMaster()
			: base()
		{
			InitializeComponent();
			// This runs after InitializeComponent, so it replaces the designer's Tag.
			this.Tag = SystemClass.General.Master.Packing;
			CreateControls();
		}
		/// <summary>
		/// Same build order as the default constructor, but the Tag comes from the caller.
		/// </summary>
		public frmPackingMaster(object Tag)
			: base()
		{
			InitializeComponent();
			this.Tag = Tag;
			CreateControls();
			// FormInfo is set only by this constructor.
			this.FormInfo = "Dravevo.CommonUI.PackingMaster";
		}
		#endregion

		#region "Override Methods"

		#region "Set DropDown"
		/// <summary>
		/// Base loading runs first, then the dropdowns are filled and bound.
		/// </summary>
		public override void SetFormLoad()
		{
			base.SetFormLoad();
			SetDropDown();
		}
		private void SetDropDown()
		{
			FillPackingProduct();
			FillProduct();
			// Dropdowns are attached to the grid columns only after both are filled.
			BindDropDown();
		}
		private void BindDropDown()
		{
			// Columns are found by name, so these strings must match the grid's column names.
			this.dgName.Columns["Product"].DropDown = ddProduct;
			this.dgName.Columns["PackingProduct"].DropDown = ddPacking;
		}
		private void FillPackingProduct()
		{
			ddPacking.SetDropDown();
		}
		private void FillProduct()
		{
			// Only Tables[0] is used, so the service must return at least one table or the indexer
			// throws.
			ds = objProduct.wsGetAllBrand("Product");
			ddProduct.SetDataBinding(ds, ds.Tables[0].TableName, false);
			ddProduct.DisplayMember = "Product";
			// Name serves as both display and value, replacing the designer's PKProdID, so the
			// Product cell holds the product name.
			ddProduct.ValueMember = "Product";
			ddProduct.ValueTranslate = true;
		}

		#endregion

		#region "Instance Controls"

		/// <summary>
		/// Both constructors call this after InitializeComponent, so the service and its datasets
		/// exist once construction ends.
		/// </summary>
		public override void CreateControls()
		{
			objwsBase = new wsTrekkerWinServices.wsPackingMaster();
			// The base form's list and edit datasets are the same instances the service object
			// exposes, so base loads and saves go through them.
			this.dsBaseList = dsPackingList = ((wsTrekkerWinServices.wsPackingMaster)objwsBase).dsPackingList;
			this.dsBase = dsPacking = ((wsTrekkerWinServices.wsPackingMaster)objwsBase).dsPacking;
			this.UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsPackingMaster)objwsBase).UniqueColumn;
		}
		#endregion

		#endregion

		#region "Component Designer generated code"

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPackingMaster));
			C1.Win.C1TrueDBGrid.Style Style1 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style2 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style3 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style4 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style5 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style6 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style7 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style8 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style9 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style10 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style11 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style12 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style13 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style14 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style15 = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style Style16 = new C1.Win.C1TrueDBGrid.Style();
			this.ddProduct = new ZenroLor.BrironexDropDown();
			this.ddPacking = new Dravevo.Custom_Controls.ddProductList();

			((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
			this.gbBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPacking)).BeginInit();
			this.SuspendLayout();

			//dgName
			// 
			this.dgName.AllowColSelect = false;
			this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.dgName.PreviewInfo.ZoomFactor = 75;
			this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
			this.dgName.Size = new System.Drawing.Size(702, 295);
			this.dgName.AfterColumnUpdate += dgName_AfterColumnUpdate;
			this.dgName.PropBag = resources.GetString("dgName.PropBag");

			//gbBase
			this.gbBase.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left);
			this.gbBase.Controls.Add(this.ddProduct);
			this.gbBase.Controls.Add(this.ddPacking);
			this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbBase.Location = new System.Drawing.Point(0, 156);
			this.gbBase.Size = new System.Drawing.Size(708, 316);
			this.gbBase.Controls.SetChildIndex(this.dgName, 0);
			this.gbBase.Controls.SetChildIndex(this.ddPacking, 0);
			this.gbBase.Controls.SetChildIndex(this.ddProduct, 0);




			//ddProduct
			// 
			this.ddProduct.AllowColMove = false;
			this.ddProduct.AllowColSelect = false;
			this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
			this.ddProduct.AlternatingRows = false;
			this.ddProduct.CaptionHeight = 17;
			this.ddProduct.CaptionStyle = Style1;
			this.ddProduct.ColumnCaptionHeight = 17;
			this.ddProduct.ColumnFooterHeight = 17;
			this.ddProduct.DisplayMember = "NameToDisplay";
			this.ddProduct.EvenRowStyle = Style2;
			this.ddProduct.ExtendRightColumn = true;
			this.ddProduct.FetchRowStyles = false;
			this.ddProduct.FooterStyle = Style3;
			this.ddProduct.HeadingStyle = Style4;
			this.ddProduct.HighLightRowStyle = Style5;
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images1"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images2"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images3"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images4"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images5"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images6"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images7"))));
			this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images8"))));
			this.ddProduct.LimitToList = true;
			this.ddProduct.Location = new System.Drawing.Point(52, 136);
			this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
			this.ddProduct.Name = "ddProduct";
			this.ddProduct.OddRowStyle = Style6;
			this.ddProduct.RecordSelectorStyle = Style7;
			this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
			this.ddProduct.RowHeight = 15;
			this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.ddProduct.ScrollTips = false;
			this.ddProduct.Size = new System.Drawing.Size(300, 158);
			this.ddProduct.Style = Style8;
			this.ddProduct.TabIndex = 1;
			this.ddProduct.TabStop = false;
			this.ddProduct.Text = "c1TrueDBDropdown1";
			this.ddProduct.ValueMember = "PKProdID";
			this.ddProduct.ValueTranslate = true;
			this.ddProduct.Visible = false;
			this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");

			//ddPacking
			// 
			this.ddPacking.AllowColMove = false;
			this.ddPacking.AllowColSelect = false;
			this.ddPacking.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
			this.ddPacking.AlternatingRows = false;
			this.ddPacking.CaptionHeight = 17;
			this.ddPacking.CaptionStyle = Style9;
			this.ddPacking.ColumnCaptionHeight = 17;
			this.ddPacking.ColumnFooterHeight = 17;
			this.ddPacking.DisplayMember = "NameToDisplay";
			this.ddPacking.EvenRowStyle = Style10;
			this.ddPacking.ExtendRightColumn = true;
			this.ddPacking.FetchRowStyles = false;
			this.ddPacking.FooterStyle = Style11;
			this.ddPacking.HeadingStyle = Style12;
			this.ddPacking.HighLightRowStyle = Style13;
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images1"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images2"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images3"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images4"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images5"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images6"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images7"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images8"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images9"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images10"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images11"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images12"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images13"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images14"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images15"))));
			this.ddPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPacking.Images16"))));
			this.ddPacking.LimitToList = true;
			this.ddPacking.Location = new System.Drawing.Point(376, 136);
			this.ddPacking.MinimumSize = new System.Drawing.Size(2, 100);
			this.ddPacking.Name = "ddPacking";
			this.ddPacking.OddRowStyle = Style14;
			this.ddPacking.RecordSelectorStyle = Style15;
			this.ddPacking.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.ddPacking.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
			this.ddPacking.RowHeight = 15;
			this.ddPacking.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.ddPacking.ScrollTips = false;
			this.ddPacking.Size = new System.Drawing.Size(300, 158);
			this.ddPacking.Style = Style16;
			this.ddPacking.TabIndex = 2;
			this.ddPacking.TabStop = false;
			this.ddPacking.Text = "c1TrueDBDropdown1";
			this.ddPacking.ValueMember = "PKProdID";
			this.ddPacking.ValueTranslate = true;
			this.ddPacking.Visible = false;
			this.ddPacking.PropBag = resources.GetString("ddPacking.PropBag");

			//frmPackingMaster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 16f);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(708, 650);
			this.Name = "frmPackingMaster";
			this.Tag = "216";
			this.Text = "Packing Master";
			this.Controls.SetChildIndex(this.rbnBase, 0);
			this.Controls.SetChildIndex(this.gbBase, 0);
			((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
			this.gbBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPacking)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();



		}

		#endregion


		#region "Controls Events"

		void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
		{
			// Only a change to the packing column writes the key. The id is taken from the packing
			// dropdown's current row, so the dropdown must still be positioned on the picked row
			// when this event fires.
			VelveMex.DataSets.drPacking drCurr = (VelveMex.DataSets.drPacking)((System.Data.DataRowView)dgName[dgName.Row]).Row;
			// Example: picking the dropdown's row 2 reads Rows[2]["PKProdID"], converts it to a
			// 64-bit integer and stores it in FKProdID; edits to other columns leave FKProdID
			// unchanged.
			if (e.Column.DataColumn.DataField == "PackingProduct")
				drCurr.FKProdID = GeneralClass.SwilConvert.ToInt64(((System.Data.DataSet)ddPacking.DataSource).Tables[0].Rows[ddPacking.Row]["PKProdID"]);
		}

		#endregion

	}
}
