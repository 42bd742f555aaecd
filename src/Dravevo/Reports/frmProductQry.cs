/*
 * Shows a product stock query: the balances of one product over a date range, grouped either per
 * lot or with lots merged. The base report form calls the view steps in order. PreViewData checks
 * the product and the dates. ViewData keeps an untouched copy of the result in dsNew. PostViewData
 * calls SetGridData, which rebuilds dsReport from that copy every time, so the lot-wise checkbox
 * can regroup the rows without a new query. The grid's Check column picks lots, which the Opening,
 * Received and Issued drill-downs, the unique-ID editor and printing send back to the query
 * service as a comma-separated lot list.
 */
using BrironexComboBox = ZenroLor.BrironexComboBox;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;
using Dravevo;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using SystemClass;
using Dravevo.Custom_Controls;
using Dravevo.Inventory;
using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;
using C1.Win.C1FlexGrid;

namespace Dravevo.Reports
{
	public class frmProductQry : frmReportbaseNew
	{
		private IContainer components;

		/// <summary>
		/// Query service shared by viewing, printing and the three drill-downs; each constructor
		/// also assigns it to objRpt.
		/// </summary>
		private wsProductQry objwsProductQry = new wsProductQry();

		private wsProductMaster objWsProduct = new wsProductMaster();

		private BrironexDateTimePicker dtpExpDate = new BrironexDateTimePicker();

		private BrironexButtonHost btnRecalculateProduct;

		private BrironexCheckBoxHost chkLotWise;

		/// <summary>
		/// Holds the result of the last Received or Issued drill-down.
		/// </summary>
		private DataSet DsInOutProd = new DataSet();

		private bool IsFrmRpt;

		public DateTime FromDate;

		public DateTime ToDate;

		/// <summary>
		/// Lot to highlight when the form is opened from another screen; zero or less means no lot
		/// filter, and every row keeps its Check value.
		/// </summary>
		private long FKLotID;

		private long FKProdID;

		private long FKLocationID;

		public btnLocationFilterHost btnLocation;

		public cboProductHost cboProduct;

		public cboSKUListHost cboBarcode;

		private BrironexRibbonGroup rgbRecalculateBtn;

		/// <summary>
		/// Copy of the query result as it came from the service. SetGridData merges and removes
		/// rows only in dsReport, so this copy must stay as it was.
		/// </summary>
		private DataSet dsNew;

		private DataSet dsProdQry = new DataSet();

		/// <summary>
		/// Set by SetPrintDoc to the per-lot detail from wsProdQryPrint.
		/// </summary>
		private DataSet dsProdQryPrint;

		public frmProductQry()
		{
			InitializeComponent();
			// Each constructor calls InitializeComponent first, so a Tag it sets afterwards
			// replaces the "410" given there.
			objRpt = (objwsProductQry = new wsProductQry());
			IsAnalysisTab = false;
		}

		public frmProductQry(object Tag)
		{
			InitializeComponent();
			objRpt = (objwsProductQry = new wsProductQry());
			base.Tag = Tag;
			IsAnalysisTab = false;
		}

		public frmProductQry(bool IsFrmRpt)
		{
			InitializeComponent();
			objRpt = (objwsProductQry = new wsProductQry());
			base.Tag = 409;
			this.IsFrmRpt = IsFrmRpt;
			IsAnalysisTab = false;
		}

		/// <summary>
		/// Opens from a stock screen: the dates run from General.gbldtFRDate to now, the product,
		/// location and lot are preselected, and the caller fixes the size.
		/// </summary>
		public frmProductQry(bool IsStkQuery, long ProdID, long LocationID, long FKLotID, int Width, int Height, int X, int Y)
		{
			InitializeComponent();
			objRpt = (objwsProductQry = new wsProductQry());
			FromDate = General.gbldtFRDate;
			ToDate = DateTime.Now;
			base.Tag = 409;
			FKProdID = ProdID;
			FKLocationID = LocationID;
			// IsFrmRpt set here makes SetFormLoad run the view at once.
			IsFrmRpt = true;
			this.FKLotID = FKLotID;
			IsOnDoubleClick = true;
			base.Size = new Size(Width, Height);
			base.StartPosition = FormStartPosition.Manual;
			IsAnalysisTab = false;
		}

		/// <summary>
		/// Opens with a caller's own date range, product and lot. IsOnDoubleClick keeps SetForm
		/// from clearing the preselected product.
		/// </summary>
		public frmProductQry(bool IsFrmRpt, DateTime FromDate, DateTime ToDate, long ProdID, long FKLotID)
		{
			InitializeComponent();
			objRpt = (objwsProductQry = new wsProductQry());
			this.IsFrmRpt = IsFrmRpt;
			this.FromDate = FromDate;
			this.ToDate = ToDate;
			FKProdID = ProdID;
			this.FKLotID = FKLotID;
			IsOnDoubleClick = true;
			IsAnalysisTab = false;
			base.Tag = 409;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProductQry));
			SuspendLayout();
			base.AutoScaleDimensions = new SizeF(9f, 16f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(1010, 650);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "frmProductQuery";
			base.Tag = "410";
			Text = "Product Query";
			base.Shown += frmProductQuery_Shown;
			base.KeyUp += frmProductQuery_KeyUp;
			base.Controls.SetChildIndex(rbnBase, 0);
			base.Controls.SetChildIndex(gbBase, 0);
			ResumeLayout(false);
			PerformLayout();
		}

		public override void CreateControls()
		{
			base.CreateControls();
			btnRecalculateProduct = new BrironexButtonHost();
			btnRecalculateProduct.BackColor = Color.Transparent;
			btnRecalculateProduct.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnRecalculateProduct.Name = "btnRecalculateProduct";
			btnRecalculateProduct.Text = "Recalculate Product Balances";
			btnRecalculateProduct.Width = 200;
			btnRecalculateProduct.Click += btnRecalculateProduct_Click;
			// Only the constructors that set FromDate leave it off DateTime.MinValue, so the
			// default constructors keep the pickers' own dates.
			if (FromDate != DateTime.MinValue)
			{
				dtpFromDate.Value = FromDate;
				dtpToDate.Value = ToDate;
			}
			cboProduct = (cboProductHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Product"];
			if (FKProdID > 0)
			{
				// The dropdown is filled for this ID before the value is set, so the combo can
				// show the product.
				cboProduct.SetDropDownByID(FKProdID);
				cboProduct.SelectedValue = FKProdID;
			}
			chkLotWise = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["LotWise"];
			if (FKLotID > 0)
			{
				// A lot passed in turns on lot-wise grouping, so SetGridData shows one row per lot
				// and clears Check on the other lots.
				chkLotWise.Checked = true;
			}
		}

		/// <summary>
		/// Adds the recalculation group to the home tab at index 3 and wires the product, barcode,
		/// lot-wise and grid events. When opened from another screen, it applies the location and
		/// runs the view straight away.
		/// </summary>
		public override void SetFormLoad()
		{
			base.KeyDown += frmProductQuery_KeyDown;
			rgbRecalculateBtn = new BrironexRibbonGroup("rgbRecalculateBtn", "");
			btnRecalculateProduct = new BrironexButtonHost("btnRecalculateProduct", "Recalculate Product Balance");
			btnRecalculateProduct.Width = 200;
			btnRecalculateProduct.Click += btnRecalculateProduct_Click;
			rtabHome.Groups.Insert(3, rgbRecalculateBtn);
			IsAnalysisTab = false;
			rgbRecalculateBtn.Items.Add(btnRecalculateProduct);
			cboProduct = (cboProductHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Product"];
			((BrironexComboBox)((ComboBoxRibbon)cboProduct.Control).Controls[1]).ValueChange += frmProductQry_ValueChange;
			cboBarcode = (cboSKUListHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Barcode"];
			// Lets the user type a barcode that is not in the list. cboBarcode_Leave and
			// PreViewData then resolve it to a product.
			cboBarcode.LimitToList = false;
			((ComboBoxRibbon)cboBarcode.Control).Controls[1].Leave += cboBarcode_Leave;
			if ((object)cboProduct.SelectedValue != null)
			{
				((cboSKUList)((ComboBoxRibbon)cboBarcode.Control).Controls[1]).FKProdID = SwilConvert.ToInt64(cboProduct.SelectedValue);
				cboBarcode.SetDropDown("");
				cboBarcode.SelectedValue = DBNull.Value;
			}
			btnLocation = (btnLocationFilterHost)rbnBase.SelectedTab.Groups["rgb3"].Items["Location"];
			chkLotWise = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["LotWise"];
			((CheckBox)chkLotWise.Control).CheckedChanged += chkLotWise_CheckedChanged;
			ReportName = "Product Query";
			if (IsFrmRpt)
			{
				if (FKLocationID > 0)
				{
					btnLocation.SetLocationFilterbyID(FKLocationID);
				}
				// Runs the view with the product, lot and dates set by the constructor.
				SetViewData();
			}
			else
			{
				dtpFromDate.Value = General.gbldtFRDate;
				dtpToDate.Value = DateTime.Now;
			}
			fdgRpt.CellButtonClick += fdgRpt_CellButtonClick;
			fdgRpt.KeyDown += fdgRpt_KeyDown;
			fdgRpt.BeforeDoubleClick += fdgRpt_BeforeDoubleClick;
		}

		public override void SetForm()
		{
			base.SetForm();
			// A form opened by drill-down keeps its preselected product and barcode when the form
			// resets.
			if (!IsOnDoubleClick)
			{
				cboProduct.SelectedItem = null;
				cboBarcode.SelectedItem = null;
			}
			ISGraphBtn = false;
		}

		/// <summary>
		/// Clears the grid, turns a typed barcode into a product when none is chosen, and sets
		/// IsValidDate to false when the dates are reversed or no product is chosen.
		/// </summary>
		public override void PreViewData()
		{
			fdgRpt.DataSource = null;
			if (cboBarcode.SelectedItem != "" && SwilConvert.ToInt32(cboProduct.SelectedIndex) == -1)
			{
				SetProductByBarcode();
			}
			// These are the FromDate and ToDate fields, which the constructors set, not the
			// pickers.
			if (ToDate < FromDate)
			{
				GlobalError.Show("DtSelection");
				IsValidDate = false;
			}
			else if (SwilConvert.ToInt32(cboProduct.SelectedIndex) == -1)
			{
				GlobalError.Show("SelProd", base.Text, MessageBoxButtons.OK);
				IsValidDate = false;
			}
			// Last, so that the view's arguments the base takes from the screen's fields (ValueArray)
			// hold the product a typed barcode gave.
			base.PreViewData();
		}

		public override void ViewData()
		{
			base.ViewData();
			// A copy, so the grouping in SetGridData works on dsReport while dsNew keeps every
			// source row.
			dsNew = dsReport.Copy();
		}

		public override void PostViewData()
		{
			base.PostViewData();
			SetGridData();
		}

		/// <summary>
		/// Rebuilds dsReport from dsNew. In lot-wise mode, rows are ordered by FKLotID, and when
		/// FKLotID is set, rows of other lots lose their Check. Otherwise consecutive rows with the
		/// same Batch, Color, MRP and FKLocationID are merged into one, which sums the quantities
		/// and joins the lot IDs in LotStr.
		/// </summary>
		private void SetGridData()
		{
			dsReport = dsNew.Copy();
			// Loop bound for the merge; it goes down by one for each removed row.
			int num = dsNew.Tables[0].Rows.Count;
			bool flag = chkLotWise.Checked;
			DataRow[] array;
			if (flag)
			{
				// Select returns the rows sorted by FKLotID, but the table keeps its own order.
				array = dsReport.Tables[0].Select("", "FKLotID");
				DataRow[] array2 = array;
				foreach (DataRow dataRow in array2)
				{
					if (FKLotID > 0 && SwilConvert.ToInt64(dataRow["FKLotID"]) != FKLotID)
					{
						dataRow["Check"] = false;
					}
					else
					{
						_ = dsReport.Tables[0].Rows.Count;
					}
				}
			}
			else
			{
				int j = 0;
				while (j < num)
				{
					if (FKLotID > 0)
					{
						// Matches FKLotID as a whole item of the comma list. With FKLotID 7, "7",
						// "7,9", "3,7" and "3,7,9" match, but "17" does not. The test runs again
						// on a row after each merge, so it sees the joined list.
						if (SwilConvert.ToString(dsReport.Tables[0].Rows[j]["LotStr"]) == SwilConvert.ToString(FKLotID) || SwilConvert.ToString(dsReport.Tables[0].Rows[j]["LotStr"]).StartsWith(SwilConvert.ToString(FKLotID) + ",") || SwilConvert.ToString(dsReport.Tables[0].Rows[j]["LotStr"]).EndsWith("," + SwilConvert.ToString(FKLotID)) || SwilConvert.ToString(dsReport.Tables[0].Rows[j]["LotStr"]).Contains("," + SwilConvert.ToString(FKLotID) + ","))
						{
							dsReport.Tables[0].Rows[j]["Check"] = true;
						}
						else
						{
							dsReport.Tables[0].Rows[j]["Check"] = false;
						}
					}
					// The last row has no next row to merge with.
					if (j + 1 >= num)
					{
						j++;
						continue;
					}
					// When General.gblboolRateOnColourBasis is true, Color is not compared, so
					// rows that differ only in colour merge.
					if (dsReport.Tables[0].Rows[j]["Batch"].ToString() == dsReport.Tables[0].Rows[j + 1]["Batch"].ToString() && (General.gblboolRateOnColourBasis || dsReport.Tables[0].Rows[j]["Color"].ToString() == dsReport.Tables[0].Rows[j + 1]["Color"].ToString()) && dsReport.Tables[0].Rows[j]["MRP"].ToString() == dsReport.Tables[0].Rows[j + 1]["MRP"].ToString() && dsReport.Tables[0].Rows[j]["FKLocationID"].ToString() == dsReport.Tables[0].Rows[j + 1]["FKLocationID"].ToString())
					{
						// Example: row j has LotStr "5" and Opening 2, and row j+1 has LotStr "7"
						// and Opening 3. Row j becomes "5,7" with Opening 5, row j+1 is removed,
						// and j stays the same, so the merged row is compared with the row that
						// now follows it. Only neighbouring rows merge, so the order of rows from
						// the service decides which ones combine.
						dsReport.Tables[0].Rows[j]["LotStr"] = SwilConvert.ToString(dsReport.Tables[0].Rows[j]["LotStr"]) + "," + SwilConvert.ToString(dsReport.Tables[0].Rows[j + 1]["LotStr"]);
						dsReport.Tables[0].Rows[j]["Opening"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["Opening"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["Opening"]);
						dsReport.Tables[0].Rows[j]["Received"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["Received"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["Received"]);
						dsReport.Tables[0].Rows[j]["Issued"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["Issued"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["Issued"]);
						dsReport.Tables[0].Rows[j]["StockAsOn"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["StockAsOn"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["StockAsOn"]);
						dsReport.Tables[0].Rows[j]["CurStockSellLoose"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["CurStockSellLoose"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["CurStockSellLoose"]);
						dsReport.Tables[0].Rows[j]["OpeningUnit1"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["OpeningUnit1"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["OpeningUnit1"]);
						dsReport.Tables[0].Rows[j]["ReceivedUnit1"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["ReceivedUnit1"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["ReceivedUnit1"]);
						dsReport.Tables[0].Rows[j]["IssuedUnit1"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["IssuedUnit1"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["IssuedUnit1"]);
						dsReport.Tables[0].Rows[j]["StockAsOnUnit1"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["StockAsOnUnit1"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["StockAsOnUnit1"]);
						dsReport.Tables[0].Rows[j]["CurStockUnit1"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["CurStockUnit1"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["CurStockUnit1"]);
						dsReport.Tables[0].Rows[j]["OpeningUnit2"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["OpeningUnit2"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["OpeningUnit2"]);
						dsReport.Tables[0].Rows[j]["ReceivedUnit2"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["ReceivedUnit2"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["ReceivedUnit2"]);
						dsReport.Tables[0].Rows[j]["IssuedUnit2"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["IssuedUnit2"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["IssuedUnit2"]);
						dsReport.Tables[0].Rows[j]["StockAsOnUnit2"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["StockAsOnUnit2"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["StockAsOnUnit2"]);
						dsReport.Tables[0].Rows[j]["CurStockUnit2"] = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j]["CurStockUnit2"]) + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[j + 1]["CurStockUnit2"]);
						dsReport.Tables[0].Rows.RemoveAt(j + 1);
						num--;
						continue;
					}
					j++;
				}
			}
			if (ViewType == 'R')
			{
				fdgRpt.SetDataBinding(dsReport, dsReport.Tables[0].TableName, true);
				GroupData(fdgRpt);
			}
			if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0 && ViewType == 'R' && fdgRpt.Cols.Contains("UniqueID"))
			{
				// Reads the flag from the first row only, so it runs only when there is at least
				// one row.
				fdgRpt.Cols["UniqueID"].Visible = Convert.ToBoolean(dsReport.Tables[0].Rows[0]["IsUniqueIDApplied"]) && General.gblboolProdUniqueID;
			}
			// Column setup below runs only for the 'R' view with a bound table.
			if (dsReport.Tables.Count <= 0 || ViewType != 'R')
			{
				return;
			}
			if (fdgRpt.Cols.Contains("FKLotID"))
			{
				fdgRpt.Cols["FKLotID"].Visible = false;
			}
			if (fdgRpt.Cols.Contains("LotStr"))
			{
				fdgRpt.Cols["LotStr"].Caption = "Lot No.";
			}
			if (fdgRpt.Cols.Contains("ExpiryDate"))
			{
				fdgRpt.Cols["ExpiryDate"].Visible = General.gblboolProdExpiryDt && chkLotWise.Checked;
			}
			if (fdgRpt.Cols.Contains("UniqueID"))
			{
				fdgRpt.Cols["UniqueID"].Visible = General.gblboolProdUniqueID;
			}
			fdgRpt.ShowButtons = ShowButtonsEnum.Always;
			// Row 0 is the header row of the grid.
			fdgRpt.Rows[0].Height = 35;
			if (dsReport != null && dsReport.Tables.Count > 0)
			{
				fdgRpt.AllowEditing = true;
				if (fdgRpt.Cols.Contains("UniqueID"))
				{
					fdgRpt.ShowButtons = ShowButtonsEnum.Always;
					fdgRpt.Cols["UniqueID"].ComboList = "...";
				}
				// Column 0 is skipped. In the other columns, only UniqueID and Check can be
				// edited.
				for (int j = 1; j < fdgRpt.Cols.Count; j++)
				{
					fdgRpt.Cols[j].AllowEditing = fdgRpt.Cols[j].Name == "UniqueID" || fdgRpt.Cols[j].Name == "Check";
				}
			}
		}

		public override void PostView()
		{
			base.PostView();
		}

		/// <summary>
		/// SetPrintDoc(true) first rebinds the grid to the per-lot detail, so the base prints that
		/// detail and not the summary.
		/// </summary>
		public override void PrintData(bool IsPreview)
		{
			if (SetPrintDoc(SetGrid: true))
			{
				base.PrintData(IsPreview);
				PostSetViewData();
			}
		}

		/// <summary>
		/// The print dataset is the per-lot detail plus a copy of the summary table renamed
		/// "Table1". It replaces dsReport before the base builds the print format.
		/// </summary>
		public override void PrintFormat(bool IsPreview)
		{
			if (SetPrintDoc(SetGrid: false))
			{
				dsReport.Tables[0].TableName = "Table1";
				dsProdQryPrint.Tables.Add(dsReport.Tables[0].Copy());
				dsReport = dsProdQryPrint.Copy();
				base.PrintFormat(IsPreview);
				PostSetViewData();
			}
		}

		/// <summary>
		/// Builds the lot list from the grid and gets the per-lot detail from wsProdQryPrint.
		/// Checked rows are used when there are any, otherwise every row. It returns false after
		/// showing "PrintData" when no row has a lot. Example: "5,7" checked and "9" unchecked
		/// gives "5,7".
		/// </summary>
		public bool SetPrintDoc(bool SetGrid)
		{
			long num = SwilConvert.ToInt64(cboProduct.SelectedValue);
			dsProdQryPrint = new DataSet();
			string text = "";
			string text2 = "";
			// The pickers are read through their string form, and only the date part is kept.
			DateTime date = SwilConvert.ToDateTime(dtpFromDate.Value.ToString()).Date;
			DateTime date2 = SwilConvert.ToDateTime(dtpToDate.Value.ToString()).Date;
			for (int i = fdgRpt.Rows.Fixed; i < fdgRpt.Rows.Count; i++)
			{
				// Merged rows carry LotStr. The FKLotID column is used only when the grid has no
				// LotStr column.
				if (fdgRpt.Cols.Contains("LotStr"))
				{
					if (SwilConvert.ToString(fdgRpt.Rows[i]["LotStr"]) != "")
					{
						if (SwilConvert.ToBoolean(fdgRpt.Rows[i]["Check"]))
						{
							text2 = text2 + fdgRpt.Rows[i]["LotStr"] + ",";
						}
						text = text + fdgRpt.Rows[i]["LotStr"] + ",";
					}
				}
				else if (fdgRpt.Cols.Contains("FKLotID") && SwilConvert.ToString(fdgRpt.Rows[i]["FKLotID"]) != "")
				{
					if (SwilConvert.ToBoolean(fdgRpt.Rows[i]["Check"]))
					{
						text2 = text2 + fdgRpt.Rows[i]["FKLotID"] + ",";
					}
					text = text + fdgRpt.Rows[i]["FKLotID"] + ",";
				}
			}
			if (text2.Length > 0)
			{
				text2 = text2.Substring(0, text2.Length - 1);
			}
			else
			{
				if (!(text.Length > 0))
				{
					GlobalError.Show("PrintData");
					return false;
				}
				text2 = text.Substring(0, text.Length - 1);
			}
			// When SetGrid is false, the grid keeps the summary and only dsProdQryPrint gets the
			// detail.
			dsProdQryPrint = objwsProductQry.wsProdQryPrint(num, text2, date, date2, btnLocation.dtFilter);
			if (SetGrid)
			{
				fdgRpt.BindData(dsProdQryPrint, dsProdQryPrint.Tables[0].TableName);
				fdgRpt.Cols["Trade Discount"].Visible = General.gblboolTradeDisc;
				fdgRpt.Cols["Scheme Discount"].Visible = General.gblboolSchemeDisc;
				fdgRpt.Cols["Lot Discount"].Visible = General.gblboolLotDisc;
				fdgRpt.Cols["ExpiryDate"].Visible = General.gblboolProdExpiryDt;
				fdgRpt.Cols["ExpiryDate"].Format = General.gblstrDateFormatMfgExp;
				fdgRpt.Cols["Date"].Format = General.gblstrDateFormat;
				fdgRpt.Cols["VendorInvDate"].Format = General.gblstrDateFormat;
				fdgRpt.Cols["FKLotID"].Visible = false;
				fdgRpt.Cols["ID"].Visible = false;
				fdgRpt.Cols["FKSeriesID"].Visible = false;
				fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
			}
			return true;
		}

		private void frmProductQuery_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+D, with no Alt or Shift, runs the recalculation, but only while its button is
			// visible and enabled.
			if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.D && btnRecalculateProduct.Visible && btnRecalculateProduct.Enabled)
			{
				btnRecalculateProduct_Click(sender, e);
			}
		}

		private void btnRecalculateProduct_Click(object sender, EventArgs e)
		{
			if (SwilConvert.ToInt64(cboProduct.SelectedValue) != 0)
			{
				// Needs a chosen product; with none, SwilConvert gives 0 and "SelProd" is shown
				// instead.
				UIFunctions.ReCalculateProductBal(SwilConvert.ToInt64(cboProduct.SelectedValue), OnlyRecalProdBal: true);
			}
			else
			{
				GlobalError.Show("SelProd", base.Text, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// The button in a UniqueID cell opens the unique-ID editor. This happens only when the row
		/// is bound to data and its IsUniqueIDApplied is true.
		/// </summary>
		private void fdgRpt_CellButtonClick(object sender, RowColEventArgs e)
		{
			if (fdgRpt.Rows[fdgRpt.Row].DataSource == null)
			{
				return;
			}
			DataRow dataRow = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
			// The column name is upper-cased, so any spelling of UniqueID matches.
			if (fdgRpt.Cols[fdgRpt.Col].Name.ToString().ToUpper() == "UNIQUEID" && SwilConvert.ToBoolean(dataRow["IsUniqueIDApplied"]))
			{
				fdgRpt.Update();
				long productID = SwilConvert.ToInt64(cboProduct.SelectedValue);
				string text = SwilConvert.ToString(dataRow["LotStr"].ToString());
				_ = dataRow["Batch"].ToString();
				_ = dataRow["Color"].ToString();
				_ = SwilConvert.ToDecimal(dataRow["MRP"].ToString());
				DataSet dataSet = objWsProduct.wsGetAllUniqueID(productID, text);
				frmUniqueMaster frmUniqueMaster2 = new frmUniqueMaster();
				// Passes the row's balance as Opening + Received - Issued, for example 10 + 5 - 3
				// = 12, along with the unique IDs stored for the row's lots.
				frmUniqueMaster2.ReadForProdQry(cboProduct.SelectedItem, productID, text, SwilConvert.ToDecimal(dataRow["Opening"]) + SwilConvert.ToDecimal(dataRow["Received"]) - SwilConvert.ToDecimal(dataRow["Issued"]), ref dataSet, this);
			}
		}

		private void frmProductQuery_Shown(object sender, EventArgs e)
		{
			cboProduct.Focus();
		}

		/// <summary>
		/// Double-click on a cell or row header. On Check, it flips every row to the opposite of
		/// row 1's value. On Received, Issued or Opening, it opens that drill-down.
		/// </summary>
		private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
		{
			HitTestInfo hitTestInfo = fdgRpt.HitTest(e.X, e.Y);
			if (hitTestInfo.Type != HitTestTypeEnum.RowHeader && hitTestInfo.Type != HitTestTypeEnum.Cell)
			{
				return;
			}
			// Does nothing when the grid holds only fixed rows.
			if (fdgRpt.Rows.Count > fdgRpt.Rows.Fixed)
			{
				if (fdgRpt.Cols[fdgRpt.Col].Name == "Check")
				{
					// Row 1 is the first row after the one fixed header row, so its value decides
					// the new state of every row.
					bool flag = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Check"]);
					for (int i = 1; i < fdgRpt.Rows.Count; i++)
					{
						fdgRpt.Rows[i]["Check"] = !flag;
					}
					fdgRpt.Update();
				}
				else if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "Received")
				{
					RecieveClick();
				}
				if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "Issued")
				{
					IssueClick();
				}
				if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "Opening")
				{
					OpeningClick();
				}
			}
		}

		private void fdgRpt_KeyDown(object sender, KeyEventArgs e)
		{
			// Alt+E, Alt+R and Alt+S, without Shift or Ctrl, open the Opening, Received and Issued
			// drill-downs.
			if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.E)
			{
				OpeningClick();
			}
			else if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.R)
			{
				RecieveClick();
			}
			else if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.S)
			{
				IssueClick();
			}
		}

		private void frmProductQuery_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Control)
			{
				_ = e.KeyCode;
			}
		}

		/// <summary>
		/// Regroups the last result from dsNew without a new query. It runs only when a product is
		/// chosen and a report exists.
		/// </summary>
		private void chkLotWise_CheckedChanged(object sender, EventArgs e)
		{
			if (SwilConvert.ToInt64(cboProduct.SelectedValue) > 0 && dsReport != null)
			{
				PostViewData();
			}
		}

		private void cboBarcode_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void cboBarcode_Leave(object sender, EventArgs e)
		{
			SetProductByBarcode();
		}

		private void frmProductQry_ValueChange(object sender, EventArgs e)
		{
			((cboSKUList)((ComboBoxRibbon)cboBarcode.Control).Controls[1]).FKProdID = SwilConvert.ToInt64(cboProduct.SelectedValue);
			cboBarcode.SetDropDown("");
			cboBarcode.SelectedValue = DBNull.Value;
		}

		/// <summary>
		/// Works like SetPrintDoc, but reads LotStr and Check on every grid row. It returns without
		/// a change when no lot is found, and binds the detail only when the service returns rows.
		/// </summary>
		private void SetdgReportGrid()
		{
			long num = SwilConvert.ToInt64(cboProduct.SelectedValue);
			DataSet dataSet = new DataSet();
			string text = "";
			string text2 = "";
			DateTime date = SwilConvert.ToDateTime(dtpFromDate.Value.ToString()).Date;
			DateTime date2 = SwilConvert.ToDateTime(dtpToDate.Value.ToString()).Date;
			for (int i = 0; i < fdgRpt.Rows.Count; i++)
			{
				if (Convert.ToBoolean(fdgRpt.Rows[i]["Check"]))
				{
					text2 = text2 + fdgRpt.Rows[i]["LotStr"] + ",";
				}
				text = text + fdgRpt.Rows[i]["LotStr"] + ",";
			}
			if (text2.Length > 0)
			{
				text2 = text2.Substring(0, text2.Length - 1);
			}
			else if (text.Length > 0)
			{
				text2 = text.Substring(0, text.Length - 1);
			}
			else
			{
				return;
			}
			dataSet = objwsProductQry.wsProdQryPrint(num, text2, date, date2, btnLocation.dtFilter);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				fdgRpt.BindData(dataSet, dataSet.Tables[0].TableName);
				fdgRpt.Cols["Date"].Format = General.gblstrDateFormat;
				fdgRpt.Cols["FKLotID"].Visible = false;
				fdgRpt.Cols["ID"].Visible = false;
				fdgRpt.Cols["ExpiryDate"].Visible = General.gblboolProdExpiryDt;
				fdgRpt.Cols["ExpiryDate"].Format = General.gblstrDateFormatMfgExp;
				fdgRpt.Cols["Trade Discount"].Visible = General.gblboolTradeDisc;
				fdgRpt.Cols["Scheme Discount"].Visible = General.gblboolSchemeDisc;
				fdgRpt.Cols["Lot Discount"].Visible = General.gblboolLotDisc;
			}
		}

		/// <summary>
		/// Opening drill-down. It sums Opening over the checked rows and gets inward and outward
		/// movements with no start date, up to the day before the from-date. It then shows them
		/// merged into one table together with that opening total.
		/// </summary>
		public void OpeningClick()
		{
			long num = SwilConvert.ToInt64(cboProduct.SelectedValue);
			DataSet dataSet = new DataSet();
			string text = "";
			DataTable dataTable = null;
			_ = SwilConvert.ToDateTime(General.gbldtFRDate).Date;
			DateTime dateTime2 = SwilConvert.ToDateTime(dtpFromDate.Value.ToString()).Date;
			// Example: a from-date of the 10th gives movements up to the 9th, that is, the stock
			// that forms the opening.
			dateTime2 = dateTime2.AddDays(-1.0);
			DataSet dataSet2 = new DataSet();
			DataSet dataSet3 = new DataSet();
			_ = new DataSet();
			decimal d = default(decimal);
			DataSet dataSet4 = new DataSet();
			// Reads the rows from the grid's bound DataSet, so Check reflects edits made in the
			// grid.
			dataSet4 = (DataSet)fdgRpt.DataSource;
			GroupData(fdgRpt);
			if (dataSet4 != null && dataSet4.Tables.Count > 0 && dataSet4.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in dataSet4.Tables[0].Rows)
				{
					if (row.RowState != DataRowState.Deleted && SwilConvert.ToBoolean(row["Check"]))
					{
						text = text + "," + row["LotStr"];
						if (dsReport.Tables[0].Columns.Contains("FKLocationID"))
						{
							// When the report holds locations, a location filter is built from the
							// report rows. It replaces the location button's filter for the inward
							// and outward calls.
							UIGeneral.GetXMLFromFilter(dsReport, "Int", "FKLocationID", ref dataTable);
						}
						d += SwilConvert.ToDecimal(row["Opening"]);
					}
				}
				// Each lot was added with a leading comma, so the first one is removed: ",5,7,9"
				// becomes "5,7,9".
				if (text != "" && text.Substring(0, 1).ToString() == ",")
				{
					text = text.Substring(1, text.Length - 1);
				}
				if (text != "")
				{
					//Inward
					dataSet2 = objwsProductQry.wsProductQryInStock(num, text, null, dateTime2, dataTable ?? btnLocation.dtFilter);
					//Outward
					dataSet3 = objwsProductQry.wsProductQryOutStock(num, text, null, dateTime2, dataTable ?? btnLocation.dtFilter);
					dataSet2.Tables[0].NewRow();
					// Merge appends the outward rows to the inward table, so the detail form gets
					// both in one table.
					dataSet2.Tables[0].Merge(dataSet3.Tables[0]);
					frmProductQryInOutDtl frmProductQryInOutDtl2 = new frmProductQryInOutDtl(dataSet2, d, num, cboProduct.SelectedItem, 'O');
					frmProductQryInOutDtl2.Text = "Product Opening Stock Detail";
					GroupData(fdgRpt);
					frmProductQryInOutDtl2.ShowDialog(this);
				}
				else
				{
					GlobalError.Show("OneValRow");
				}
			}
		}

		/// <summary>
		/// Received drill-down. It gets inward movements of the checked lots between the picker
		/// dates and shows them in the detail form in mode 'R'.
		/// </summary>
		public void RecieveClick()
		{
			long num = SwilConvert.ToInt64(cboProduct.SelectedValue);
			DataSet dataSet = new DataSet();
			string text = "";
			DataTable dataTable = null;
			DateTime date = SwilConvert.ToDateTime(dtpFromDate.Value.ToString()).Date;
			DateTime date2 = SwilConvert.ToDateTime(dtpToDate.Value.ToString()).Date;
			DataSet dataSet2 = new DataSet();
			// No row checked leaves the lot list empty, and the "OneValRow" message is shown.
			dataSet2 = (DataSet)fdgRpt.DataSource;
			if (dataSet2 != null && dataSet2.Tables.Count > 0 && dataSet2.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in dataSet2.Tables[0].Rows)
				{
					if (row.RowState != DataRowState.Deleted && SwilConvert.ToBoolean(row["Check"]))
					{
						text = text + "," + row["LotStr"];
						if (dsReport.Tables[0].Columns.Contains("FKLocationID"))
						{
							UIGeneral.GetXMLFromFilter(dsReport, "Int", "FKLocationID", ref dataTable);
						}
					}
				}
				if (text != "" && text.Substring(0, 1).ToString() == ",")
				{
					text = text.Substring(1, text.Length - 1);
				}
				if (text != "")
				{
					DsInOutProd = objwsProductQry.wsProductQryInStock(num, text, date, date2, dataTable ?? btnLocation.dtFilter);
					frmProductQryInOutDtl frmProductQryInOutDtl2 = new frmProductQryInOutDtl(DsInOutProd, num, cboProduct.SelectedItem, 'R');
					frmProductQryInOutDtl2.Text = "Product Received";
					GroupData(fdgRpt);
					frmProductQryInOutDtl2.ShowDialog(this);
				}
				else
				{
					GlobalError.Show("OneValRow");
				}
			}
		}

		/// <summary>
		/// Issued drill-down. It works like RecieveClick but gets outward movements and opens the
		/// detail form in mode 'I'.
		/// </summary>
		public void IssueClick()
		{
			long num = SwilConvert.ToInt64(cboProduct.SelectedValue);
			DataSet dataStore = new DataSet();
			string text = "";
			DataTable dataTable = null;
			DateTime date = SwilConvert.ToDateTime(dtpFromDate.Value.ToString()).Date;
			DateTime date2 = SwilConvert.ToDateTime(dtpToDate.Value.ToString()).Date;
			DataSet dataSet = new DataSet();
			dataSet = (DataSet)fdgRpt.DataSource;
			if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					if (row.RowState != DataRowState.Deleted && SwilConvert.ToBoolean(row["Check"]))
					{
						text = text + "," + row["LotStr"];
						if (dsReport.Tables[0].Columns.Contains("FKLocationID"))
						{
							UIGeneral.GetXMLFromFilter(dsReport, "Int", "FKLocationID", ref dataTable);
						}
					}
				}
				if (text != "" && text.Substring(0, 1).ToString() == ",")
				{
					text = text.Substring(1, text.Length - 1);
				}
				if (text != "")
				{
					DsInOutProd = objwsProductQry.wsProductQryOutStock(num, text, date, date2, dataTable ?? btnLocation.dtFilter);
					frmProductQryInOutDtl frmProductQryInOutDtl2 = new frmProductQryInOutDtl(DsInOutProd, num, cboProduct.SelectedItem, 'I');
					frmProductQryInOutDtl2.Text = "Product Issued";
					GroupData(fdgRpt);
					frmProductQryInOutDtl2.ShowDialog(this);
				}
				else
				{
					GlobalError.Show("OneValRow");
				}
			}
		}

		/// <summary>
		/// Resolves a typed barcode to a product, but only when General.IsDigit accepts the text. A
		/// product found is preselected; otherwise the product combo is cleared.
		/// </summary>
		private void SetProductByBarcode()
		{
			if (General.IsDigit(cboBarcode.SelectedItem))
			{
				wsProductService wsProductService = new wsProductService();
				dsProduct dsProduct = new dsProduct();
				wsProductService.wsGetProductByBarcode(dsProduct, cboBarcode.SelectedItem, 0L, 0L, 0L, true, null, 0L, false, "");
				if (dsProduct.Tables.Count > 0 && dsProduct.Product.Count > 0)
				{
					cboProduct.SetDropDownByID(dsProduct.Product[0].PKID);
					cboProduct.SelectedValue = dsProduct.Product[0].PKID;
				}
				else
				{
					cboProduct.SelectedValue = null;
					cboProduct.SelectedItem = "";
				}
				// Refreshes the barcode list and keeps the typed barcode as the chosen item.
				cboBarcode.SetDropDown();
				cboBarcode.SelectedItem = ((cboSKUListHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Barcode"]).SelectedItem;
			}
		}
	}
}
