/*
 * Shows a two-level stock report: a product list on top and, below it, the stock lots of the
 * selected product grouped by a chosen field. The report base drives the cycle. PreViewData reads
 * the grouping choice into GrpOn. ViewData fetches the product table and the grouped lot table
 * from the web service into dsProd. PostViewData binds both grids. After that, each cursor move in
 * the product grid filters the lot table's default view to that product and subtotals CurrStock
 * again. Print, export and find act on whichever flex grid inside a group box has focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1FlexGrid;
using GeneralClass;

namespace Dravevo.Inventory
{
	public class frmprodGroupDtl : frmReportbaseNew
	{
		/// <summary>
		/// Reset to zero on each product-row change and accumulated while the lot grid is rebuilt.
		/// </summary>
		private decimal TotQty;
		/// <summary>
		/// Grouping key sent to the lot-detail service call. It is the combo's displayed text,
		/// except that "Lot" becomes the column name PKLotID, and an empty value is sent as
		/// "Batch".
		/// </summary>
		private string GrpOn;

		//Custom Control Decalaration
		private BrironexCheckBoxHost chkNillStock;
		private BrironexComboBoxHost cboGroupOn;

		wsTrekkerWinServices.wsProductList objProdList = new wsTrekkerWinServices.wsProductList(); //For Product
		/// <summary>
		/// After ViewData this holds the product table as Tables[0] and the lot detail table as
		/// Tables[1]; both grids bind by these positions.
		/// </summary>
		DataSet dsProd = new DataSet();
		DataSet dsProdStock = new DataSet();

		public frmprodGroupDtl()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		public frmprodGroupDtl(object Tag)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			this.Tag = Tag;
		}

		#region "User Events"

		#region "Setform Load"

		/// <summary>
		/// Builds the query ribbon controls when the form loads. The check box value is passed to
		/// the lot query as its nil-stock flag.
		/// </summary>
		public override void SetFormLoad()
		{
			chkNillStock = new BrironexCheckBoxHost("chkNillStock", "Nill Stock Lots", true);

			cboGroupOn = new BrironexComboBoxHost("cboGroupOn", "Group On", 70, 150, true);

			ISGraphBtn = false;

			rgbButtons.Visible = true;
			btnProduct.Visible = true;
			rgbQuery.Visible = true;
			rgbQuery.Items.Add(chkNillStock);
			rgbQuery.Items.Add(cboGroupOn);

			this.ReportName = this.Text;


			// The combo runs in AddItem mode, so each item is a semicolon-separated pair: column 0
			// holds the one-letter code and column 1 the caption. The display and value members
			// set further down follow this layout, and column 0 is hidden.
			cboGroupOn.ClearItems();
			((ZenroLor.ComboBoxRibbon)this.cboGroupOn.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			((ZenroLor.ComboBoxRibbon)this.cboGroupOn.Control).ComboBox.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			// Batch and Color are offered only when the matching global product settings are on.
			// MRP and Lot are always offered, with MRP preselected.
			if (SystemClass.General.gblboolProdBatch)
			{
				cboGroupOn.AddItem("B;Batch");
			}
			if (SystemClass.General.gblboolProdColor)
			{
				cboGroupOn.AddItem("C;Color");
			}
			cboGroupOn.AddItem("M;MRP");
			cboGroupOn.AddItem("L;Lot");
			cboGroupOn.SelectedItem = "MRP";

			cboGroupOn.DisplayMember = cboGroupOn.Splits[0].DisplayColumns[1].Name;
			cboGroupOn.ValueMember = cboGroupOn.Splits[0].DisplayColumns[0].Name;
			cboGroupOn.Splits[0].DisplayColumns[0].Visible = false;

			// The base form's single report grid is hidden; this form shows dgProduct and
			// dgProdLot instead.
			fdgRpt.Visible = false;
			this.RptName = this.Text;
			this.IsRemoveRow = false;
			cboGroupOn.TabIndex = 1;
			btnProduct.TabIndex = 2;
			chkNillStock.TabIndex = 0;
			chkNillStock.Width = 110;
			dgProduct.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
			dgProdLot.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;

		}

		#endregion

		#region "View Data"

		/// <summary>
		/// Runs before ViewData. Unbinding both grids means the row-change handler, which returns
		/// early on a null DataSource, does nothing until PostViewData binds them again.
		/// </summary>
		public override void PreViewData()
		{
			base.PreViewData();
			this.dgProduct.DataSource = null;
			this.dgProdLot.DataSource = null;
			this.GrpOn = cboGroupOn.SelectedItem;
			// For example, choosing "Lot" sends PKLotID, while "MRP" is sent unchanged.
			this.GrpOn = this.GrpOn == "Lot" ? "PKLotID" : this.GrpOn;
		}

		public override void ViewData()
		{
			// Replaces dsProd with a fresh set from the service, then appends the lot table as its
			// second table, filtered by the product and location filter strings.
			this.dsProd = this.objProdList.wsGetAllProduct(strFilterProduct);
			this.dsProd.Tables.Add(this.objProdList.wsGetAllProdLotDtl(GrpOn == "" ? "Batch" : GrpOn, strFilterProduct, strFilterLocation, chkNillStock.Checked));
		}

		/// <summary>
		/// Binds both grids first, because grouping and the column setup that follows read the
		/// bound columns.
		/// </summary>
		public override void PostViewData()
		{
			this.SetProductGrid();
			this.SetLotGrid();
			this.GroupData();
			this.dgProduct.Focus();
			this.ReportName = this.Text;
			this.setGridColProperties(this.dgProduct, ReportName);
			this.ReportbaseSetColumn((BrironexFlexGrid)(this.dgProduct));
			this.dgProdLot.Focus();
			this.setGridColProperties(this.dgProdLot, ReportName);
			this.ReportbaseSetColumn((BrironexFlexGrid)(this.dgProdLot));
			this.SetColumnsAlignment(dgProdLot);
			this.SetColumnsAlignment(dgProduct);
			base.PostViewData();
		}

		/// <summary>
		/// Only the focused flex grid, found among the controls of group boxes placed directly on
		/// the form, gets its column settings; if no grid has focus nothing happens.
		/// </summary>
		public override void SetColumnData(System.Object sender, EventArgs e)
		{
			System.Windows.Forms.Control.ControlCollection objControl;
			objControl = this.Controls;
			ZenroLor.BrironexFlexGrid objActiveGrid;
			foreach (System.Windows.Forms.Control ctl in objControl)
			{
				if (ctl is ZenroLor.BrironexGroupBox)
				{
					foreach (System.Windows.Forms.Control ctl2 in ctl.Controls)
					{
						if (ctl2 is ZenroLor.BrironexFlexGrid)
						{
							objActiveGrid = (ZenroLor.BrironexFlexGrid)ctl2;
							if (objActiveGrid.Focused == true)
							{
								this.ReportbaseSetColumn(objActiveGrid);
								this.SetColumnData(objActiveGrid);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// If dgProduct has no rows, nothing is printed and the global error display is shown.
		/// Otherwise the focused grid is printed or previewed, as IsPreview says.
		/// </summary>
		public override void PrintData(bool IsPreview)
		{
			string strHeading = "";

			if (this.dgProduct.Rows.Count > 0)
			{
				System.Windows.Forms.Control.ControlCollection objControl;
				objControl = this.Controls;
				BrironexFlexGrid objActiveGrid;
				foreach (System.Windows.Forms.Control ctl in objControl)
				{
					if (ctl is BrironexGroupBox)
					{
						foreach (System.Windows.Forms.Control ctl2 in ctl.Controls)
						{
							if (ctl2 is BrironexFlexGrid)
							{
								objActiveGrid = (BrironexFlexGrid)ctl2;
								if (objActiveGrid.Focused == true)
								{
									if (objActiveGrid.Name != "dgProduct")
									{
										if (this.dgProduct.DataSource != null)
										{
											strHeading = "Product Stock Detail: " + this.dgProduct.Cols["NameToDisplay"].Caption + "   ";
										}
									}
									strHeading = strHeading + "Group On " + SwilConvert.ToString(this.cboGroupOn.SelectedItem);
									this.PrintData(objActiveGrid, IsPreview);
								}
							}
						}
					}
				}
			}
			else
			{
				SystemClass.GlobalError.Show("PrintData");
			}
		}

		/// <summary>
		/// Exports only the focused grid; with no grid focused the call does nothing.
		/// </summary>
		public override void ExportPdfData(System.Object sender, EventArgs e)
		{
			System.Windows.Forms.Control.ControlCollection objControl;
			objControl = this.Controls;
			BrironexFlexGrid objActiveGrid;
			foreach (System.Windows.Forms.Control ctl in objControl)
			{
				if (ctl is BrironexGroupBox)
				{
					foreach (System.Windows.Forms.Control ctl2 in ctl.Controls)
					{
						if (ctl2 is BrironexFlexGrid)
						{
							objActiveGrid = (BrironexFlexGrid)ctl2;
							if (objActiveGrid.Focused == true)
							{
								this.ExportPdfData(objActiveGrid);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same focused-grid search as the PDF export, writing HTML instead.
		/// </summary>
		public override void ExportHtmlData(System.Object sender, EventArgs e)
		{
			System.Windows.Forms.Control.ControlCollection objControl;
			objControl = this.Controls;
			BrironexFlexGrid objActiveGrid;
			foreach (System.Windows.Forms.Control ctl in objControl)
			{
				if (ctl is BrironexGroupBox)
				{
					foreach (System.Windows.Forms.Control ctl2 in ctl.Controls)
					{
						if (ctl2 is BrironexFlexGrid)
						{
							objActiveGrid = (BrironexFlexGrid)ctl2;
							if (objActiveGrid.Focused == true)
							{
								this.ExportHtmlData(objActiveGrid);
							}
						}
					}
				}
			}
		}

		public override void AdvancedOptionData(System.Object sender, EventArgs e)
		{
		}

		public override void SendData(System.Object sender, EventArgs e)
		{
			this.SendData(this.fdgRpt, "Report");
		}

		/// <summary>
		/// Opens the search on the focused grid only.
		/// </summary>
		public override void FindData(System.Object sender, EventArgs e)
		{
			System.Windows.Forms.Control.ControlCollection objControl;
			objControl = this.Controls;
			ZenroLor.BrironexFlexGrid objActiveGrid;
			foreach (System.Windows.Forms.Control ctl in objControl)
			{
				if (ctl is ZenroLor.BrironexGroupBox)
				{
					foreach (System.Windows.Forms.Control ctl2 in ctl.Controls)
					{
						if (ctl2 is ZenroLor.BrironexFlexGrid)
						{
							objActiveGrid = (ZenroLor.BrironexFlexGrid)ctl2;
							if (objActiveGrid.Focused == true)
							{
								this.FindData(objActiveGrid);
							}
						}
					}
				}
			}
		}

		#endregion

		#region "Post View"

		/// <summary>
		/// Gives focus back to the product grid once the base view completes, so the focused-grid
		/// actions start on it.
		/// </summary>
		public override void PostView()
		{
			base.PostView();
			this.dgProduct.Focus();
		}

		#endregion

		#endregion
		#region "Private Events"

		/// <summary>
		/// Fires on every cursor move in the product grid and is skipped while the grid is unbound.
		/// </summary>
		private void dgProduct_RowColChange(object sender, System.EventArgs e)
		{
			if (this.dgProduct.DataSource != null)
			{
				TotQty = 0;
				SetGridAtRowColChange();
			}
		}

		private void dgProdLot_Click(object sender, System.EventArgs e)
		{
		}

		private void dgProdLot_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			frmReportbaseNew_MouseUp(sender, e);
		}

		private void dgProduct_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			frmReportbaseNew_MouseUp(sender, e);
		}

		#endregion
		#region "Sub Routines"
		/// <summary>
		/// Binds the product table and selects grid row 1, the first data row under the header, so
		/// a product is current when the lot grid is filtered. Key and user columns are hidden.
		/// </summary>
		private void SetProductGrid()
		{
			this.dgProduct.DataSource = this.dsProd.Tables[0];
			this.DrawGridLines(dsProd.Tables[0], dsProd.Tables[0].TableName, dgProduct);
			this.dgProduct.Row = 1;
			this.dgProduct.ShowCursor = true;
			this.dgProduct.Cols["Date_Modified"].Format = SystemClass.General.gblstrDateFormat;
			this.dgProduct.Cols["PKID"].Visible = false;
			this.dgProduct.Cols["FKUserID"].Visible = false;
			this.dgProduct.Cols["ProdCatgColor"].Visible = false;

		}

		/// <summary>
		/// Binds the full, unfiltered lot table. Lot, location and product columns are touched only
		/// after checking that the table has them, since the columns present depend on the grouping
		/// choice.
		/// </summary>
		private void SetLotGrid()
		{
			this.dgProdLot.DataSource = this.dsProd.Tables[1];
			this.DrawGridLines(dsProd.Tables[1], dsProd.Tables[1].TableName, dgProdLot);
			this.dgProdLot.Cols["FKProdID"].Visible = SystemClass.General.gblboolProdBatch;
			this.dgProdLot.Cols["FKLocationID"].Visible = SystemClass.General.gblboolProdColor;
			this.dgProdLot.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
			this.dgProdLot.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
			if (this.dsProd.Tables[1].Columns.Contains("PKLotID"))
			{
				this.dgProdLot.Cols["PKLotID"].Caption = "Lot";
			}
			if (this.dsProd.Tables[1].Columns.Contains("FKLocationId"))
			{
				this.dgProdLot.Cols["FKLocationId"].Visible = false;
			}
			if (this.dsProd.Tables[1].Columns.Contains("FKProdID"))
			{
				this.dgProdLot.Cols["FKProdID"].Visible = false;
			}
		}

		/// <summary>
		/// Shows only the lots of the product under the cursor by filtering the lot table's
		/// DefaultView on FKProdID, then subtotals the lot grid again.
		/// </summary>
		private void SetGridAtRowColChange()
		{
			int index;
			// Grid row r maps to table row r - 1 because row 0 is the header. A Row of -1, meaning
			// no selection, falls back to the first product.
			index = this.dgProduct.Row == -1 ? 0 : this.dgProduct.Row - 1;
			TotQty = 0;
			SetLotGrid();
			// A cursor past the last product also falls back to the first product; for example,
			// Row 9 with 5 products gives index 0.
			if (dsProd.Tables[0].Rows.Count < dgProduct.Row)
			{
				index = 0;
			}
			// PKID is read back from grid row index + 1 and quoted, so a PKID of 42 gives the
			// filter FKProdID = '42'.
			this.dsProd.Tables[1].DefaultView.RowFilter = "FKProdID = '" + this.dgProduct[index + 1, "PKID"] + "'";
			// Binding the DefaultView instead of the table is what applies the filter; SetLotGrid,
			// called just before, had bound the whole table.
			this.dgProdLot.DataSource = this.dsProd.Tables[1].DefaultView;
			this.DrawGridLines(dsProd.Tables[1], dsProd.Tables[1].TableName, dgProdLot);
			this.dgProdLot.Cols["FKProdID"].Visible = false;
			this.dgProdLot.Cols["FKLocationID"].Visible = false;
			if (this.dsProd.Tables[1].Columns.Contains("PKLotID"))
			{
				this.dgProdLot.Cols["PKLotID"].Caption = "Lot";
			}
			if (this.dsProd.Tables[1].Columns.Contains("FKLocationId"))
			{
				this.dgProdLot.Cols["FKLocationId"].Visible = false;
			}
			if (this.dsProd.Tables[1].Columns.Contains("FKProdID"))
			{
				this.dgProdLot.Cols["FKProdID"].Visible = false;
			}
			this.dgProdLot.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
			this.dgProdLot.Cols[""].Visible = false;
			for (int i = 0; i < this.dsProd.Tables[1].Rows.Count; i++)
			{
				if (SwilConvert.ToInt64(dsProd.Tables[1].Rows[i]["FKPRODID"]) == SwilConvert.ToInt64(this.dgProduct.Cols["PKID"]))
				{
					TotQty = TotQty + SwilConvert.ToDecimal(dsProd.Tables[1].Rows[i]["CurrStock"]);
				}
			}
			if (dsProd.Tables[1].Columns.Contains("Date_Modified"))
			{
				this.dgProduct.Cols["Date_Modified"].Format = SystemClass.General.gblstrDateFormat;
			}
			this.dgProdLot.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
			// Subtotals are recomputed over the filtered rows only.
			this.GroupData();
		}

		/// <summary>
		/// Asks the base GroupData to subtotal only the CurrStock column of the lot grid.
		/// </summary>
		private void GroupData()
		{
			string[] strSumColumns = new string[1] {
			"CurrStock"
		};
			this.GroupData(this.dgProdLot, strSumColumns);
		}

		#endregion

		#region "Methods"

		#region "Component Designer generated code"




		//Required designer variable.
		private System.ComponentModel.IContainer components = null;
		private BrironexFlexGrid dgProduct;
		private BrironexFlexGrid dgProdLot;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// The product grid sits above the lot grid, 300 and 160 pixels high. Only the product grid
		/// handles RowColChange, which is what drives the lot filter.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmprodGroupDtl));
			this.dgProduct = new BrironexFlexGrid();
			this.dgProdLot = new BrironexFlexGrid();
			this.gbBase.SuspendLayout();
			this.SuspendLayout();
			//
			//dgProduct
			//
			this.dgProduct.Location = new System.Drawing.Point(6, 20);
			this.dgProduct.Name = "dgSaleRateUpd";
			this.dgProduct.Size = new System.Drawing.Size(1000, 300);
			this.dgProduct.TabIndex = 1;
			this.dgProduct.Text = "c1TrueDBGrid1";
			this.dgProduct.RowColChange += new System.EventHandler(dgProduct_RowColChange);
			this.dgProduct.MouseUp += new System.Windows.Forms.MouseEventHandler(dgProduct_MouseUp);
			this.dgProduct.BackColor = System.Drawing.Color.White;
			//
			//dgProdLot
			//
			this.dgProdLot.Location = new System.Drawing.Point(6, 330);
			this.dgProdLot.Name = "dgSaleRateUpd";
			this.dgProdLot.Size = new System.Drawing.Size(1000, 160);
			this.dgProdLot.TabIndex = 1;
			this.dgProdLot.Text = "c1TrueDBGrid1";
			this.dgProdLot.Click += new System.EventHandler(dgProdLot_Click);
			this.dgProdLot.MouseUp += new System.Windows.Forms.MouseEventHandler(dgProdLot_MouseUp);
			this.dgProdLot.BackColor = System.Drawing.Color.White;
			//
			//frmPRODGROUPDTL
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 16f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.ClientSize = new System.Drawing.Size(1010, 650);
			this.gbBase.Controls.Add(this.dgProdLot);
			this.gbBase.Controls.Add(this.dgProduct);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "frmprodGroupDtl";
			this.Text = "Product Detail";
			this.gbBase.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion
	}
}
