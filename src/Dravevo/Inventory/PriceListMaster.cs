/*
 * Keeps a working price list of products in a grid, backed by one shared dataset. Products enter
 * the list from the grid's product drop-down or from a product filter dialog, and each time their
 * current rates are fetched from the product service. The ribbon can raise every rate by a
 * percentage and round it, save the list to an XML file with schema or load one back, and send the
 * list to the product service with or without lot updates. Load must run CreateControls before
 * SetFormLoad, because SetFormLoad binds and configures the grid and drop-down that CreateControls
 * creates.
 */
#region

using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Dravevo.Custom_Controls;
using Dravevo.Properties;
using wsTrekkerWinServices;

#endregion

namespace Dravevo.Inventory {
	/// <summary>
	/// Price list form; dsPriceList is the single data source that every action reads or rewrites.
	/// </summary>
	public class PriceListMaster : Dravevo.Base.frmBaseC1Form {
		private IContainer components;
		private BrironexTrueDbGridNew dgPriceList;
		private SaveFileDialog dlgSave;
		private OpenFileDialog dlgOpen;
		private ddProductList ddProduct;
		private BrironexRibbonButton rbtnEdit;
		private BrironexRibbonButton rbtnUpdateProduct;
		private BrironexRibbonButton rbtnUpdateProductAndLot;
		private BrironexRibbonGroup rgbProdFilter;
		private BrironexButtonHost btnProduct;
		private BrironexRibbonTextBox rtxtRateHikeBy;
		private BrironexRibbonTextBox rtxtRoundOff;
		private BrironexButtonHost btnUpdate;

		/// <summary>
		/// Service proxy used only for rounding amounts in btnUpdate_Click.
		/// </summary>
		private wsGeneralService objwsGeneral = new wsGeneralService();
		/// <summary>
		/// Product service proxy: GetProductData fetches one product through it and UpdateProduct
		/// sends the whole list back through it.
		/// </summary>
		private wsProductMaster objwsProduct = new wsProductMaster();
		/// <summary>
		/// Set by the open and save dialog FileOk handlers; callers reset it to empty before
		/// showing a dialog, so an empty value afterwards means the dialog was cancelled.
		/// </summary>
		private String Path = string.Empty;
		/// <summary>
		/// Whether the list holds any row with a nonzero PKID; recomputed by Edit, BaseExit and
		/// BaseSave before they decide whether to prompt.
		/// </summary>
		private Boolean IsEmptyGrid = true;
		string RibbonXML = string.Empty;
		/// <summary>
		/// The grid's backing data; its first table is renamed "Transaction" in SetFormLoad.
		/// </summary>
		dsProductMaster dsPriceList = new dsProductMaster();
		/// <summary>
		/// Holds the last product fetched by GetProductData, replaced on every fetch.
		/// </summary>
		dsProductMaster dsProduct = new dsProductMaster();

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			((ISupportInitialize)slBase).BeginInit();
			((ISupportInitialize)rbnBase).BeginInit();
			this.SuspendLayout();
			slBase.SetAutoResize(this, true);
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1010, 650);
			this.Name = "PriceListMaster";
			this.Text = "Price List Master";
			this.Load += new EventHandler(PriceListMaster_Load);
			this.Shown += new EventHandler(PriceListMaster_Shown);
			((ISupportInitialize)slBase).EndInit();
			((ISupportInitialize)rbnBase).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public PriceListMaster() {
			InitializeComponent();
			this.Tag = 129;
		}

		/// <summary>
		/// Uses the caller's tag instead of the fixed one set by the parameterless constructor.
		/// </summary>
		public PriceListMaster(Object Tag) {
			InitializeComponent();
			this.Tag = Tag;
		}

		/// <summary>
		/// The order matters: CreateControls builds dgPriceList and ddProduct, and SetFormLoad then
		/// binds and configures them.
		/// </summary>
		private void PriceListMaster_Load(object sender, EventArgs e) {
			UIGeneral.SetLangCaptions(this);
			CreateRibbonTabs();
			CreateControls();
			SetFormLoad();
		}

		/// <summary>
		/// Shows the wait cursor while the shortcut runs; a handled key gets SuppressKeyPress so
		/// the focused control does not also receive it.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e) {
			Cursor = Cursors.WaitCursor;
			SetKeyDown(this, e);
			if (e.Handled) {
				e.SuppressKeyPress = true;
			}
			else {
				base.OnKeyDown(e);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Acts only while Ctrl, Alt or Shift is held, and each shortcut fires only when its ribbon
		/// button is visible and enabled, so the keyboard offers no more than the ribbon does;
		/// returns whether a shortcut ran.
		/// </summary>
		private Boolean SetKeyDown(object sender, KeyEventArgs e) {
			if ((e.Control || e.Alt || e.Shift)) {
				if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.S && rbtnSave.Visible && rbtnSave.Enabled && rbtnSave != null) {
					BaseSave(false, false, true);
					e.Handled = true;
				}
				else if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.E && rbtnEdit.Visible && rbtnEdit.Enabled && rbtnEdit != null) {
					Edit();
					e.Handled = true;
				}
				else if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.P && rbtnUpdateProduct.Visible && rbtnUpdateProduct.Enabled && rbtnUpdateProduct != null) {
					UpdateProduct(false);
					e.Handled = true;
				}
				else if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.U && rbtnUpdateProductAndLot.Visible && rbtnUpdateProductAndLot.Enabled && rbtnUpdateProductAndLot != null) {
					UpdateProduct(true);
					e.Handled = true;
				}
				else if (!e.Control && !e.Shift && (e.Alt && e.KeyCode == Keys.X)) {
					BaseExit();
					e.Handled = true;
				}
				else if (!e.Control && !e.Shift && (e.Alt && e.KeyCode == Keys.G) && rbtnSetGridLayout != null && rbtnSetGridLayout.Enabled && rbtnSetGridLayout.Visible) {
					SetGridLayout();
					e.Handled = true;
				}
				else if (!e.Control && !e.Shift && (e.Alt && e.KeyCode == Keys.L) && rbtnSaveLayout != null && rbtnSaveLayout.Enabled && rbtnSaveLayout.Visible) {
					BaseSaveLayout();
					e.Handled = true;
				}
				else if ((e.Control && !e.Shift && (e.Alt && e.KeyCode == Keys.L)) && rbtnSetRibbonLayout != null && rbtnSetRibbonLayout.Enabled && rbtnSetRibbonLayout.Visible) {
					BaseSetRibbonLayout();
					e.Handled = true;
				}
				else if ((e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D0) && rbtnOption1 != null && rbtnOption1.Enabled && rbtnOption1.Visible) {
					BaseExportToExcel(dgPriceList);
					e.Handled = true;
				}
				else if ((e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D1) && rbtnOption2 != null && rbtnOption2.Enabled && rbtnOption2.Visible) {
					BaseOptionsClick(rbtnOption2.Tag.ToString());
					e.Handled = true;
				}
				else if ((e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D2) && rbtnOption3 != null && rbtnOption3.Enabled && rbtnOption3.Visible) {
					BaseOptionsClick(rbtnOption3.Tag.ToString());
					e.Handled = true;
				}
				else if ((e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D3) && rbtnOption4 != null && rbtnOption4.Enabled && rbtnOption4.Visible) {
					BaseOptionsClick(rbtnOption4.Tag.ToString());
					e.Handled = true;
				}
				else if ((e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D4) && rbtnOption5 != null && rbtnOption5.Enabled && rbtnOption5.Visible) {
					BaseOptionsClick(rbtnOption5.Tag.ToString());
					e.Handled = true;
				}
			}
			return e.Handled;
		}

		private void PriceListMaster_Shown(object sender, EventArgs e) {
			dgPriceList.Focus();
		}

		/// <summary>
		/// Hides base-form buttons this screen does not use, then builds the grid, file dialogs,
		/// product drop-down, the three action buttons and the rate-update group.
		/// </summary>
		private void CreateControls() {
			rbtnLock.Visible = false;
			rbtnNew.Visible = false;
			rbtnPrint.Visible = false;
			rbtnDelete.Visible = false;
			rbtnCancel.Visible = false;
			rbtnCancelChanges.Visible = false;
			rbtnDraft.Visible = false;
			rgbPrint.Visible = false;
			rbtnRemarks.Visible = false;
			// Moves gbBase to the front of the form's control order.
			this.Controls.SetChildIndex(gbBase, 0);
			// The grid fills gbBase; its delete, column-update and duplicate-check events are
			// wired to the handlers below.
			dgPriceList = new BrironexTrueDbGridNew(5, 158, 999, 490, "dgPriceList", "", 1, true);
			dgPriceList.Dock = DockStyle.Fill;
			dgPriceList.AfterDelete += new EventHandler(dgPriceList_AfterDelete);
			dgPriceList.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgPriceList_AfterColumnUpdate);
			dgPriceList.CheckRefrence += new BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(dgPriceList_CheckRefrence);
			gbBase.Controls.Add(dgPriceList);
			dlgSave = new SaveFileDialog();
			dlgSave.FileOk += new CancelEventHandler(dlgSave_FileOk);
			dlgOpen = new OpenFileDialog();
			dlgOpen.FileName = "openFileDialog1";
			dlgOpen.FileOk += new CancelEventHandler(dlgOpen_FileOk);
			// Stays hidden here; SetFormLoad attaches it as the grid's drop-down for the product
			// column.
			ddProduct = new ddProductList();
			ddProduct.Name = "ddProductList";
			ddProduct.Visible = false;
			gbBase.Controls.Add(ddProduct);
			rbtnEdit = new BrironexRibbonButton("rbtnEdit", "Edit", "Alt+E", "Edit(<i><u>Alt+E</i></u>)");
			rbtnEdit.LargeImage = Resources.EntryWiselist;
			rbtnEdit.SmallImage = Resources.EntryWiselist;
			rbtnEdit.Click += new EventHandler(rbtnEdit_Click);
			rgbHome.Items.Add(rbtnEdit);
			rbtnUpdateProduct = new BrironexRibbonButton("rbtnUpdateProduct", "Update Product", "Alt+P", "Update Product(<i><u>Alt+P</i></u>)");
			rbtnUpdateProduct.LargeImage = Resources.Print1;
			rbtnUpdateProduct.SmallImage = Resources.Print1;
			rbtnUpdateProduct.Click += new EventHandler(rbtnUpdateProduct_Click);
			rgbHome.Items.Add(rbtnUpdateProduct);
			rbtnUpdateProductAndLot = new BrironexRibbonButton("rbtnUpdateProductAndLot", "Update Product And Lot", "Alt+U", "Update Product And Lot(<i><u>Alt+U</i></u>)");
			rbtnUpdateProductAndLot.LargeImage = Resources.OpenVoucher;
			rbtnUpdateProductAndLot.SmallImage = Resources.OpenVoucher;
			rbtnUpdateProductAndLot.Click += new EventHandler(rbtnUpdateProductAndLot_Click);
			rgbHome.Items.Add(rbtnUpdateProductAndLot);
			//Product Filter
			rgbProdFilter = new BrironexRibbonGroup();
			btnProduct = new BrironexButtonHost("btnProduct", "Product", true);
			btnProduct.Width = 70;
			btnProduct.Click += new EventHandler(btnProduct_Click);
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			rgbProdFilter.Items.Add(btnProduct);
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			// Both boxes are numeric-only and are read by btnUpdate_Click: a percentage to raise
			// rates by and a factor to round them to.
			rtxtRateHikeBy = new BrironexRibbonTextBox("rtxtRateHikeBy", "Rate Hiked By(%)", 100, 50);
			rtxtRateHikeBy.IsNumeric = true;
			rgbProdFilter.Items.Add(rtxtRateHikeBy);
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			rtxtRoundOff = new BrironexRibbonTextBox("rtxtRoundOff", "Round Off Factor", 100, 50);
			rtxtRoundOff.IsNumeric = true;
			rgbProdFilter.Items.Add(rtxtRoundOff);
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			btnUpdate = new BrironexButtonHost("btnUpdate", "Update", true);
			btnUpdate.Width = 70;
			btnUpdate.Click += new EventHandler(btnUpdate_Click);
			rgbProdFilter.Items.Add(btnUpdate);
			rgbProdFilter.Items.Add(new BrironexRibbonLabel());
			rtabHome.Groups.Add(rgbProdFilter);
			//set the no access rights to permit to user.
			DataRow RbnRow = SystemClass.General.gbldsRights.Tables[0].Rows.Find(1);
			if (RbnRow != null) {
				rbtnSetGridLayout.Enabled = !SwilConvert.ToBoolean(RbnRow["RightNoAccess"]);
			}
		}

		/// <summary>
		/// Runs on load and again after open, update and save, so every step here must be safe to
		/// repeat on a dataset that already holds rows.
		/// </summary>
		private void SetFormLoad() {
			UIGeneral.SetLangCaptions(this);
			dgPriceList.IsProductMendatory = false;
			dgPriceList.OverrideDelete = false;
			UIGeneral.SetGridColProperties(dgPriceList);
			UIGeneral.LoadLayout(dgPriceList, this.Name);
			// The table is renamed before binding, because SetDataBinding below binds by this
			// name.
			dsPriceList.Tables[0].TableName = "Transaction";
			// New rows get the current user's ID without the grid setting it.
			dsPriceList.Tables[0].Columns["FKUserID"].DefaultValue = SystemClass.General.gblstrUserID;
			// Every column outside the six listed gets the caption "A/N"; the six keep their own
			// captions.
			foreach (DataColumn dc in dsPriceList.Tables[0].Columns) {
				if (dc.ColumnName != "NameToDisplay" && dc.ColumnName != "MRPSaleRateUnitDesc" && dc.ColumnName != "TradeRate" && dc.ColumnName != "DistributionRate" && dc.ColumnName != "MRP" && dc.ColumnName != "SaleRate") {
					dsPriceList.Tables[0].Columns[dc.ColumnName].Caption = "A/N";
				}

			}
			// Only purchase managers and admins get the relabelled cost rate caption.
			if (SystemClass.General.gblboolIsPurchaseManager || SystemClass.General.gblboolIsAdmin) {
				dsPriceList.Tables[0].Columns["CostRate"].Caption = "Cost Rate/L";
			}
			dgPriceList.SetDataBinding(dsPriceList, dsPriceList.Tables[0].TableName, true);
			dgPriceList.SetDropDown(ddProduct, "NameToDisplay");
			// The product drop-down opens only on demand rather than on entering the cell.
			dgPriceList.Splits[0].DisplayColumns["NameToDisplay"].AutoDropDown = false;
			// The unit description is filled by code from MRPSaleRateUnit, so users cannot edit
			// it.
			dgPriceList.Splits[0].DisplayColumns["MRPSaleRateUnitDesc"].Locked = true;
			dgPriceList.Splits[0].DisplayColumns["TradeRate"].Visible = SystemClass.General.gblboolTradeRate;
			dgPriceList.Splits[0].DisplayColumns["DistributionRate"].Visible = SystemClass.General.gblboolDistributionRate;
			dgPriceList.Splits[0].DisplayColumns["NameToDisplay"].DataColumn.Caption = "Product";
			dgPriceList.RefField = "PKID";
		}
		/// <summary>
		/// When the product cell changes, reads PKProdID from the drop-down's data source at its
		/// selected row and refills the current grid row from the product service; any failure goes
		/// to the global error handler.
		/// </summary>
		private void dgPriceList_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e) {
			try {
				if (e.Column.DataColumn.DataField.ToString() == "NameToDisplay") {
					Int64 ProdID = SwilConvert.ToInt64(((DataSet)ddProduct.DataSource).Tables[0].Rows[ddProduct.Row]["PKProdID"]);
					GetProductData(ProdID, true);
				}
			}
			catch (Exception SystemException) {
				SystemClass.GlobalError.ErrorHandling("Exception", SystemException, true, SystemException.Message, "PriceListMaster_dgPriceList_AfterColumnUpdate");
			}
		}

		/// <summary>
		/// AcceptChanges removes deleted rows from the table rather than keeping them in the
		/// Deleted state, so later loops and saves never see them.
		/// </summary>
		private void dgPriceList_AfterDelete(Object sender, EventArgs e) {
			dsPriceList.AcceptChanges();
		}

		/// <summary>
		/// Returns true, after showing the "Exist" message, when the product picked in the
		/// drop-down already has a row; for example, picking product 42 when a row has PKID 42
		/// makes Select("PKID = 42") return that row.
		/// </summary>
		private Boolean dgPriceList_CheckRefrence() {
			Int64 ProdID = 0;
			ProdID = SwilConvert.ToInt64(ddProduct.Columns["PKProdID"].Value);
			DataRow[] drProduct = dsPriceList.Tables[0].Select("PKID = " + ProdID);
			if (drProduct.Length > 0) {
				SystemClass.GlobalError.Show("Exist");
				return true;
			}
			return false;
		}

		/// <summary>
		/// Fetches one product and copies its rates into the list; when the service returns no
		/// table or no rows, nothing is changed. FromGrid true writes into the grid's current row,
		/// false appends a new row.
		/// </summary>
		private void GetProductData(Int64 ProdID, Boolean FromGrid) {
			objwsProduct.wsGetUniqueData(ProdID);
			dsProduct = objwsProduct.dsProduct;
			if (dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0) {
				DataRow drProduct = dsProduct.Tables[0].Rows[0];
				DataRow drPriceList = null;
				if (FromGrid) {
					// The current row comes from the form's binding context for the bound table,
					// which is the row the grid is on.
					drPriceList = ((DataRowView)dgPriceList.BindingContext[dsPriceList, dsPriceList.Tables[0].TableName].Current).Row;
				}
				else {
					drPriceList = dsPriceList.Tables[0].NewRow();
					drPriceList["NameToDisplay"] = SwilConvert.ToString(drProduct["NameToDisplay"]);
					// The new row is added to the table before its values are set, so those
					// assignments edit a row already in the table.
					dsPriceList.Tables[0].Rows.Add(drPriceList);
				}
				drPriceList["PKID"] = ProdID;
				drPriceList["MRP"] = SwilConvert.ToDecimal(drProduct["MRP"]);
				drPriceList["SaleRate"] = SwilConvert.ToDecimal(drProduct["SaleRate"]);
				drPriceList["TradeRate"] = SwilConvert.ToDecimal(drProduct["TradeRate"]);
				drPriceList["DistributionRate"] = SwilConvert.ToDecimal(drProduct["DistributionRate"]);
				// Cost rate is copied only when the grid has a CostRate column.
				if (dgPriceList.Columns.IndexOf("CostRate") >= 0) {
					drPriceList["CostRate"] = SwilConvert.ToDecimal(drProduct["CostRate"]);
				}
				drPriceList["MRPSaleRateUnit"] = SwilConvert.ToChar(drProduct["MRPSaleRateUnit"]);
				drPriceList["ProdCatgColor"] = drProduct["ProdCatgColor"];
				drPriceList["ShelfID"] = SwilConvert.ToString(drProduct["ShelfID"]);

				// Pushes pending grid edits into the table before the table's changes are
				// accepted.
				dgPriceList.UpdateData();
				///Bind Units
				DataTable dtBind = dsPriceList.Tables[0];
				dtBind.AcceptChanges();
				// Fills MRPSaleRateUnitDesc from the single-character MRPSaleRateUnit for every
				// row, then the grid is refreshed again.
				UIGeneral.SetUnitValues(ref dtBind, "MRPSaleRateUnit", "MRPSaleRateUnitDesc");
				dgPriceList.UpdateData();
			}
		}

		private void dlgOpen_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			Path = dlgOpen.FileName.ToString();
		}

		private void dlgSave_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			Path = dlgSave.FileName.ToString();
		}

		private void rbtnEdit_Click(object sender, EventArgs e) {
			Edit();
		}

		private void rbtnUpdateProduct_Click(object sender, EventArgs e) {
			UpdateProduct(false);
		}

		private void rbtnUpdateProductAndLot_Click(object sender, EventArgs e) {
			UpdateProduct(true);
		}

		private void btnProduct_Click(object sender, EventArgs e) {
			ProductClick();
		}

		/// <summary>
		/// For each row, first raises the four rates by the percentage, then rounds them with the
		/// factor through the service; a zero in either box skips that step. Example: with a 10%
		/// hike, an MRP of 120 becomes 120 + (10 × 120) / 100 = 132 before rounding. CostRate is
		/// not changed.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e) {
			foreach (DataRow drPL in dsPriceList.Tables[0].Rows) {
				if (SwilConvert.ToDecimal(rtxtRateHikeBy.Text) != 0) {
					drPL["MRP"] = SwilConvert.ToDecimal(drPL["MRP"]) + ((SwilConvert.ToDecimal(rtxtRateHikeBy.Text) * SwilConvert.ToDecimal(drPL["MRP"])) / 100);
					drPL["SaleRate"] = SwilConvert.ToDecimal(drPL["SaleRate"]) + ((SwilConvert.ToDecimal(rtxtRateHikeBy.Text) * SwilConvert.ToDecimal(drPL["SaleRate"])) / 100);
					drPL["TradeRate"] = SwilConvert.ToDecimal(drPL["TradeRate"]) + ((SwilConvert.ToDecimal(rtxtRateHikeBy.Text) * SwilConvert.ToDecimal(drPL["TradeRate"])) / 100);
					drPL["DistributionRate"] = SwilConvert.ToDecimal(drPL["DistributionRate"]) + ((SwilConvert.ToDecimal(rtxtRateHikeBy.Text) * SwilConvert.ToDecimal(drPL["DistributionRate"])) / 100);
				}
				if (SwilConvert.ToDecimal(rtxtRoundOff.Text) != 0) {
					drPL["MRP"] = objwsGeneral.wsRoundAmount(SwilConvert.ToDecimal(drPL["MRP"]), SwilConvert.ToDecimal(rtxtRoundOff.Text));
					drPL["SaleRate"] = objwsGeneral.wsRoundAmount(SwilConvert.ToDecimal(drPL["SaleRate"]), SwilConvert.ToDecimal(rtxtRoundOff.Text));
					drPL["TradeRate"] = objwsGeneral.wsRoundAmount(SwilConvert.ToDecimal(drPL["TradeRate"]), SwilConvert.ToDecimal(rtxtRoundOff.Text));
					drPL["DistributionRate"] = objwsGeneral.wsRoundAmount(SwilConvert.ToDecimal(drPL["DistributionRate"]), SwilConvert.ToDecimal(rtxtRoundOff.Text));
				}
			}
		}
		/// <summary>
		/// Finds whether any row has a nonzero PKID; if so, the user must confirm before the file
		/// replaces the current list, otherwise the file opens straight away.
		/// </summary>
		private void Edit() {
			foreach (DataRow dr in dsPriceList.Tables[0].Rows) {
				if (SwilConvert.ToInt64(dr["PKID"]) == 0) {
					IsEmptyGrid = true;
				}
				else {
					IsEmptyGrid = false;
					break;
				}
			}
			// The row count check covers an empty table, where the loop never runs and IsEmptyGrid
			// still holds an older value.
			if (IsEmptyGrid == false && dsPriceList.Tables[0].Rows.Count > 0) {
				if (DialogResult.Yes == SystemClass.GlobalError.Show("ExistWntCont", "Price List Master", MessageBoxButtons.YesNo)) {
					OpenXMLToEdit();
				}
			}
			else {
				OpenXMLToEdit();
			}
		}

		private void OpenXMLToEdit() {
			Path = string.Empty;
			// Suggests a default name built from today's date in one of the culture's standard
			// formats.
			dlgOpen.FileName = "Price List " + DateTime.Today.GetDateTimeFormats()[6];
			dlgOpen.Filter = "XML Files (*.xml)|*.xml"; dlgOpen.ShowDialog();
			// Only a file picked in the dialog sets Path; on cancel the current list stays as it
			// is.
			if (Path.Trim().Length != 0) {
				SetFormLoad();
				dsPriceList.ExtendedProperties.Clear();
				// Clears rows and extended properties, so the file replaces the list instead of
				// adding to it.
				dsPriceList.Clear();
				XmlReaderSettings settings = new XmlReaderSettings();
				// The reader rejects any DTD and has no resolver, so the file cannot pull in
				// external entities or documents.
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using (XmlReader reader = XmlReader.Create(Path, settings)) {
					// ReadSchema reads the inline schema that BaseSave writes with WriteSchema.
					dsPriceList.ReadXml(reader, XmlReadMode.ReadSchema);
				}
				// Loaded rows are committed so they count as unchanged.
				dsPriceList.AcceptChanges();
			}
		}

		/// <summary>
		/// Alt+P and its button pass false, Alt+U and its button pass true; the list is committed
		/// and sent to the service only when it has rows, then the grid is rebound. Errors go to
		/// the global error handler.
		/// </summary>
		private void UpdateProduct(Boolean IsLotUpdate) {
			try {
				dgPriceList.UpdateData();
				dsPriceList.AcceptChanges();
				if (dsPriceList.Tables.Count > 0 && dsPriceList.Tables[0].Rows.Count > 0) {
					objwsProduct.wsProdPriceListUpdate(dsPriceList, IsLotUpdate);
				}
				SetFormLoad();
			}
			catch (Exception SystemError) {
				SystemClass.GlobalError.ErrorHandling("Exception", SystemError, true, SystemError.Message, "PriceListMaster_btnUpdateProduct_Click");
			}
		}

		/// <summary>
		/// Writes the list to an XML file with its schema so OpenXMLToEdit can read it back; an
		/// empty table, or one with no nonzero PKID, only shows the "NoDataSave" message. Always
		/// returns true, and none of the three flags is read here.
		/// </summary>
		public override Boolean BaseSave(Boolean FromDraft, Boolean SetNewForm, Boolean ShowSchedule) {
			if (dsPriceList.Tables[0].Rows.Count > 0) {
				foreach (DataRow dr in dsPriceList.Tables[0].Rows) {
					// Any row with a nonzero PKID marks the grid as holding data.
					if (SwilConvert.ToInt64(dr["PKID"]) != 0) {
						IsEmptyGrid = false;
					}
				}
				if (IsEmptyGrid) {
					SystemClass.GlobalError.Show("NoDataSave", "Price List Master", MessageBoxButtons.OK);
				}
				if (!IsEmptyGrid) {
					Path = string.Empty;
					dlgSave.Filter = "XML Files (*.xml)|*.xml";
					dlgSave.FileName = "Price List " + DateTime.Today.GetDateTimeFormats()[6];
					dlgSave.ShowDialog();
					if (Path.Trim().Length != 0) {
						// Written only after the dialog set Path; the grid is then rebound and the
						// rows committed.
						dsPriceList.WriteXml(Path, XmlWriteMode.WriteSchema);
						SetFormLoad();
						dsPriceList.AcceptChanges();
					}
				}
			}
			else {
				SystemClass.GlobalError.Show("NoDataSave", "Price List Master", MessageBoxButtons.OK);
			}
			return true;
		}

        public override void SetGridLayout() {
            if (dgPriceList != null) {
                UIGeneral.SetGridLayout(dgPriceList, this, this.Name);
            }
        }
        /// <summary>
        /// Applies the base layout to the given grid, then this form's own grid layout.
        /// </summary>
        public override void SetGridLayout(BrironexTrueDbGridNew dg) {
            base.SetGridLayout(dg);
            SetGridLayout();
        }
        /// <summary>
        /// Saves the column settings of every grid among the form's controls and the form position,
        /// then confirms with the "LaySave" message.
        /// </summary>
        public override void BaseSaveLayout() {
            UIGeneral.SaveGridColProperties(this.Controls);
            SetFormPosition();
            SwilMessageBox smb1 = new SwilMessageBox();
            smb1.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }
        public override void SaveLayout(System.Windows.Forms.Control.ControlCollection conCollection) {
            base.SaveLayout(conCollection);
            BaseSaveLayout();
        }
        public override void BaseOptions1Click() {
            if (dgPriceList != null) {
                BaseExportToExcel(dgPriceList);
            }
        }

		/// <summary>
		/// Uses the same scan as Edit: when any row has a nonzero PKID the user must confirm the
		/// "Quit" message, otherwise the form closes at once.
		/// </summary>
		public override void BaseExit() {
			foreach (DataRow dr in dsPriceList.Tables[0].Rows) {
				if (SwilConvert.ToInt64(dr["PKID"]) == 0) {
					IsEmptyGrid = true;
				}
				else {
					IsEmptyGrid = false;
					break;
				}
			}
			if (IsEmptyGrid == false && dsPriceList.Tables[0].Rows.Count > 0) {
				if (DialogResult.Yes == SystemClass.GlobalError.Show("Quit", "Price List Master", MessageBoxButtons.YesNo)) {
					ExitForm();
				}
			}
			else {
				ExitForm();
			}
		}

		/// <summary>
		/// Releases the form's objects and marks it as disposing before closing, and keeps the
		/// ribbon's minimized state globally.
		/// </summary>
		private void ExitForm() {
			DisposeObjects();
			IsDisposing = true;
			SystemClass.General.gblboolMinRibbon = rbnBase.Minimized;
			this.Close();
		}

		/// <summary>
		/// Opens the product filter with no preset filters; strFilterProduct is null before the
		/// dialog, so a non-null value afterwards holds the selection as XML.
		/// </summary>
		private void ProductClick() {
			Reports.frmFilterProduct ProductFilter = new Reports.frmFilterProduct();
			ProductFilter.VendorID = 0;
			ProductFilter.strFilterProduct = null;
			ProductFilter.strFilterLocationIDs = null;
			ProductFilter.CategoryTree = "";
			ProductFilter.MarketingTree = "";
			ProductFilter.BrandTree = "";
			ProductFilter.AttributeTree = "";
			ProductFilter.ProductTree = "";
			ProductFilter.StrengthTree = "";
			ProductFilter.DescriptionTree = "";
			ProductFilter.ShowDialog();
			if (ProductFilter.strFilterProduct != null) {
				DataSet dsTemp = new DataSet();
				StringReader sr = new StringReader(ProductFilter.strFilterProduct);
				// Each row of the selection's first table carries a PKID that becomes a new price
				// list row through GetProductData; this path does not call
				// dgPriceList_CheckRefrence.
				dsTemp.ReadXml(sr);
				for (Int32 i = 0; i < dsTemp.Tables[0].Rows.Count; i++) {
					Int64 ProdID = SwilConvert.ToInt64(dsTemp.Tables[0].Rows[i]["PKID"]);
					GetProductData(ProdID, false);
				}
				// Cleared so a later read of the filter cannot reuse this selection.
				ProductFilter.strFilterProduct = null;
				// Moves the grid to its last row, where the last added product sits.
				dgPriceList.Row = dgPriceList.RowCount - 1;
			}
		}
	}
}
