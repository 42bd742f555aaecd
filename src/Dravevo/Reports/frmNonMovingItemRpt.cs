/*
 * Builds a non-moving-items report on top of frmReportbaseNew by overriding its hooks:
 * SetFormLoad, SetForm, PreViewData, ViewData, PostViewData and PostView. The purchase-return flag
 * set by one constructor decides the mode. In that mode only the "L" detail layout is offered,
 * with a Select column and an "Update To Return" button. Otherwise the nil-stock checkbox and
 * summary reporting are available. ViewData fills dsReport from objRpt.wsNonMovingItemsRpt using
 * the dates and the filters held by the base. PostViewData then hides, formats, subtotals and
 * locks grid columns. ReportData and SetPrintDoc prepare a tagged copy of the data and a print
 * layout for callers.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Schedule;
using GeneralClass;
using ZenroLor;
using VelveMex;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dravevo.Reports
{
	public class frmNonMovingItemRpt : frmReportbaseNew
	{
		/// <summary>
		/// Set only by the bool constructor and false otherwise; it controls the return button, the
		/// Select column, the edit rules and which report kinds are allowed.
		/// </summary>
		private bool FromPurchaseRtn;

		private BrironexCheckBoxHost chkIncludeNillStockProduct;

		private BrironexButtonHost btnUpdateToReturn;

		private IContainer components;

		public frmNonMovingItemRpt()
		{
			this.InitializeComponent();
			base.IsLblVisible = true;
			base.SummaryReport = true;
			base.DetailReport = true;
		}

		public frmNonMovingItemRpt(object Tag)
		{
			this.InitializeComponent();
			base.Tag = Tag;
			base.IsLblVisible = true;
			base.SummaryReport = true;
			base.DetailReport = true;
		}

		public frmNonMovingItemRpt(bool IsFromPurchaseReturn)
		{
			this.InitializeComponent();
			this.FromPurchaseRtn = IsFromPurchaseReturn;
			base.IsLblVisible = true;
			base.SummaryReport = true;
			base.DetailReport = true;
		}

		public override void SetFormLoad()
		{
			// These two controls are created here, not in InitializeComponent, so this hook must
			// run before SetForm and ViewData, which read chkIncludeNillStockProduct.
			this.chkIncludeNillStockProduct = new BrironexCheckBoxHost("chkIncludeNillStockProduct", "Include Nill Stock Product", 2);
			this.btnUpdateToReturn = new BrironexButtonHost("btnUpdateToReturn", "Update To Return", true);
			this.btnUpdateToReturn.Width = 70;
			this.btnUpdateToReturn.Click += new EventHandler(this.btnUpdateToReturn_Click);
			this.rgbQuery.Items.Insert(0, this.chkIncludeNillStockProduct);
			this.rgbQuery.Visible = true;
			this.rgbDateRange.Visible = true;
			this.rgbButtons.Visible = true;
			this.rgbButtons.Items.Add(this.btnUpdateToReturn);
			this.btnManufacturer.Visible = true;
			this.btnProduct.Visible = true;
			this.btnProduct.Width = 90;
			this.cboReportType.Visible = true;
			this.dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
			this.dtpToDate.Value = System.DateTime.Now;
			// These three lines override the constructors' true/true setting. Purchase-return mode
			// gets only the detail report and the button; normal mode gets only the summary
			// report.
			this.btnUpdateToReturn.Visible = this.FromPurchaseRtn;
			base.DetailReport = this.FromPurchaseRtn;
			base.SummaryReport = !this.FromPurchaseRtn;
			base.RptName = this.Text;
			this.fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(this.fdgRpt_BeforeDoubleClick);
			this.chkIncludeNillStockProduct.Width = 150;
			this.cboReportType.TabIndex = 3;
			this.btnProduct.TabIndex = 4;
			this.btnManufacturer.TabIndex = 5;
			this.fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
		}

		public override void SetForm()
		{
			this.GetReportType();
			// In purchase-return mode the type is pinned to "L" and locked. The nil-stock box is
			// unchecked before being hidden, so ViewData always passes false for it.
			if (this.FromPurchaseRtn)
			{
				this.cboReportType.SelectedValue = "L";
				this.cboReportType.Enabled = false;
				this.chkIncludeNillStockProduct.Checked = false;
				this.chkIncludeNillStockProduct.Visible = false;
				return;
			}
			this.chkIncludeNillStockProduct.Visible = true;
		}

		public override void PreViewData()
		{
			base.PreViewData();
			// Only "S" gets the summary title; "L" and any other value get the plain title.
			if (this.cboReportType.SelectedValue.ToString() == "S")
			{
				base.ReportName = "Non Moving Item Summary";
				return;
			}
			base.ReportName = "Non Moving Item";
		}

		public override void ViewData()
		{
			// Equal dates pass. An inverted range sets IsValidDate false, shows the "ValDt" error
			// and leaves dsReport unchanged.
			if (this.dtpFromDate.Value <= this.dtpToDate.Value)
			{
				// The summary argument is true only when the type is "S"; the checkbox state is
				// passed through as is.
				this.dsReport = base.objRpt.wsNonMovingItemsRpt(this.dtpFromDate.Value, this.dtpToDate.Value, base.strFilterProduct, base.strFilterLocation, this.chkIncludeNillStockProduct.Checked, GeneralClass.SwilConvert.ToBoolean(this.cboReportType.SelectedValue.ToString() == "S"), base.strFilterManufacturer);
				this.IsValidDate = true;
				return;
			}
			this.IsValidDate = false;
			SystemClass.GlobalError.Show("ValDt");
		}

		public override void PostViewData()
		{
			base.PostViewData();
			// Column 1 stays editable and every column from 2 onward is locked, which is the
			// normal-mode edit rule.
			this.fdgRpt.Cols[1].AllowEditing = true;
			for (int i = 2; i < this.fdgRpt.Cols.Count; i++)
			{
				this.fdgRpt.Cols[i].AllowEditing = false;
			}
			if (this.cboReportType.SelectedValue.ToString() == "L")
			{
				// These detail columns are only touched for "L". Batch, colour and expiry
				// visibility follow the global product settings.
				this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
				this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
				this.fdgRpt.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
				this.fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
				this.fdgRpt.Cols["FKLocationID"].Visible = false;
				this.fdgRpt.Cols["PurchaseRate"].Visible = false;
				this.fdgRpt.Cols["PurchaseRateUnit"].Visible = false;
			}
			this.fdgRpt.Cols["FKProdID"].Visible = false;
			this.fdgRpt.Cols["InvoiceDate"].Format = SystemClass.General.gblstrDateFormat;
			this.fdgRpt.Cols["Category"].Visible = false;
			this.fdgRpt.Cols["GroupName"].Visible = false;
			this.fdgRpt.Cols["Brand"].Visible = false;
			this.fdgRpt.Cols["Strength"].Visible = false;
			this.fdgRpt.Cols["FKInvoiceID"].Visible = false;
			this.fdgRpt.Cols["FKVendorID"].Visible = false;
			this.fdgRpt.Cols["FKInvoiceSrID"].Visible = false;
			this.fdgRpt.Cols["InvoiceDate"].Visible = false;
			this.fdgRpt.Cols["InvoiceNo"].Visible = false;
			this.fdgRpt.Cols["Vendor"].Visible = false;
			this.fdgRpt.Cols["ProdAlias"].Visible = false;
			this.fdgRpt.Cols["Manufacturer"].Visible = false;
			if (this.fdgRpt.Cols.Contains("PurchaseDtl"))
			{
				this.fdgRpt.Cols["PurchaseDtl"].Visible = false;
			}
			if (this.fdgRpt.Cols.Contains("InvoiceSrNo"))
			{
				this.fdgRpt.Cols["InvoiceSrNo"].Visible = false;
			}
			// Unlike the two checks above, this one tests the dataset table rather than the grid
			// columns.
			if (this.dsReport.Tables[0].Columns.Contains("IsUniqueIDApplied"))
			{
				this.fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
			}
			if (this.FromPurchaseRtn && this.fdgRpt.Cols.Contains("PurchaseDtl"))
			{
				this.fdgRpt.Cols["PurchaseDtl"].Visible = false;
			}
			this.fdgRpt.Cols["Stock"].Format = "0.00";
			this.fdgRpt.Cols["Stock(Unit1)"].Format = "0.00";
			this.fdgRpt.Cols["Stock(Unit2)"].Format = "0.00";
			// Subtotal rows for the four stock columns are placed below each group.
			this.fdgRpt.SubtotalPosition = SubtotalPositionEnum.BelowData;
			base.GroupData(this.fdgRpt, new string[]
			{
				"Stock",
				"Stock(Unit1)",
				"Stock(Unit2)",
				"Stock Value"
			});
			// The Select column shows only in purchase-return mode.
			this.fdgRpt.Cols["Select"].Visible = this.FromPurchaseRtn;
			if (this.FromPurchaseRtn)
			{
				// The loop starts at 1 and replaces the earlier edit rules, so Select becomes the
				// only editable column.
				this.fdgRpt.AllowEditing = true;
				for (int i = 1; i < this.fdgRpt.Cols.Count; i++)
				{
					this.fdgRpt.Cols[i].AllowEditing = (this.fdgRpt.Cols[i].Name == "Select");
				}
			}
			// A bool data type makes the grid draw the column as checkboxes.
			this.fdgRpt.Cols["Select"].DataType = typeof(bool);
			// The frozen column count is taken from the Product column's position, so columns up
			// to Product stay put during horizontal scrolling.
			this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["Product"].SafeIndex;
			base.SetPartyInfoVisibility(this.fdgRpt);
		}

		public override void PostView()
		{
			base.PostView();
			this.fdgRpt.Focus();
		}

		public override bool RemoveRow()
		{
			// Subtotals are rebuilt only when the base actually removed a row, so the totals match
			// the remaining rows.
			bool flag = base.RemoveRow();
			if (flag)
			{
				base.GroupData(this.fdgRpt, new string[]
				{
					"Stock",
					"Stock(Unit1)",
					"Stock(Unit2)",
					"Stock Value"
				});
			}
			return flag;
		}

		private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
		{
			// A double-click on a header while the current column is Select toggles every row to
			// the opposite of row 1. For example, if row 1 is checked, all rows from 1 on become
			// unchecked, even rows that were already unchecked.
			HitTestInfo hitTestInfo = this.fdgRpt.HitTest(e.X, e.Y);
			if (hitTestInfo.Type == HitTestTypeEnum.ColumnHeader || hitTestInfo.Type == HitTestTypeEnum.RowHeader)
			{
				if (this.fdgRpt.Cols[this.fdgRpt.Col].Name == "Select")
				{
					bool flag;
					flag = GeneralClass.SwilConvert.ToBoolean(this.fdgRpt.Rows[1]["Select"]);
					for (int i = 1; i < this.fdgRpt.Rows.Count; i++)
					{
						this.fdgRpt.Rows[i]["Select"] = !flag;
					}
					this.fdgRpt.Update();
				}
			}
		}

		private void btnUpdateToReturn_Click(object sender, EventArgs e)
		{
			// The caller is expected to read IsUpdateToOrder after the form closes. dsProduct
			// changes are accepted first so its rows are committed.
			base.IsUpdateToOrder = true;
			this.dsProduct.AcceptChanges();
			base.Close();
		}

		public DataSet ReportData()
		{
			DataSet result = new DataSet();
			// The copy keeps dsReport itself unchanged; the empty DataSet created above is
			// discarded.
			result = this.dsReport.Copy();
			if (result.Tables.Count > 0)
			{
				result.Tables[0].Columns.Add("Remarks", typeof(string));
				for (int i = 0; i < result.Tables[0].Rows.Count; i++)
				{
					// Deleted rows are dropped, and i-- stops the next row from being skipped. For
					// example, with rows 0 to 3 and row 1 deleted, the old row 2 shifts to index
					// 1, i goes back to 0, and the next pass visits index 1.
					if (result.Tables[0].Rows[i].RowState != DataRowState.Deleted)
					{
						result.Tables[0].Rows[i]["Remarks"] = "Not Moving Item";
					}
					else
					{
						result.Tables[0].Rows.RemoveAt(i);
						i--;
					}
				}
				// AcceptChanges commits the added Remarks values, so the returned set carries no
				// pending changes.
				result.AcceptChanges();
			}
			return result;
		}

		public void SetPrintDoc(DataSet dsReport, Report objReport)
		{
			// The report binds to the first table, and the header subreport, when "__HdrField1"
			// exists, binds to the general report header data.
			objReport.c1Report1.DataSource.Recordset = dsReport.Tables[0];
			DataSet dataSet = base.objwsGeneral.wsGetReportsHeader();
			if (objReport.c1Report1.Sections.Header.Fields.Contains("__HdrField1"))
			{
				objReport.c1Report1.Sections.Header.Fields["__HdrField1"].Subreport.DataSource.Recordset = dataSet.Tables[0];
			}
			// Each column that dtColList marks invisible and that has a page-header "Lbl" field is
			// hidden in both header and detail. Every later listed field is then moved left by the
			// hidden widths. For example, a hidden label 1000 wide moves a later label at Left
			// 3000 to 2000, which closes the gap.
			for (int i = 0; i < base.dtColList.Rows.Count; i++)
			{
				if (!GeneralClass.SwilConvert.ToBoolean(base.dtColList.Rows[i]["Visible"]) && objReport.c1Report1.Sections.PageHeader.Fields.Contains(base.dtColList.Rows[i]["FieldName"].ToString() + "Lbl"))
				{
					double width = 0.0;
					double width2 = 0.0;
					width = (double)objReport.c1Report1.Sections.PageHeader.Fields[base.dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Width;
					width2 = (double)objReport.c1Report1.Sections.Detail.Fields[base.dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Width;
					objReport.c1Report1.Sections.PageHeader.Fields[base.dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Visible = false;
					objReport.c1Report1.Sections.Detail.Fields[base.dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Visible = false;
					for (int j = i + 1; j < base.dtColList.Rows.Count; j++)
					{
						if (objReport.c1Report1.Sections.PageHeader.Fields.Contains(base.dtColList.Rows[j]["FieldName"].ToString() + "Lbl") && objReport.c1Report1.Sections.Detail.Fields.Contains(base.dtColList.Rows[j]["FieldName"].ToString() + "Ctl"))
						{
							objReport.c1Report1.Sections.PageHeader.Fields[base.dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left = objReport.c1Report1.Sections.PageHeader.Fields[base.dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left - width;
							objReport.c1Report1.Sections.Detail.Fields[base.dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left = objReport.c1Report1.Sections.Detail.Fields[base.dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left - width2;
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(1010, 650);
			base.Name = "frmNonMovingItemRpt";
			this.Tag = "415";
			this.Text = "Non Moving Items";
			this.ResumeLayout(false);
		}
	}
}
