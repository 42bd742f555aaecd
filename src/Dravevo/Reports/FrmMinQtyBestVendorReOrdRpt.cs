/*
 * Builds a reorder report grouped by vendor as of a chosen date, on the frmReportbaseNew report
 * pipeline. SetFormLoad adds a date picker, a run selector filled from the latest sequence number,
 * and the Print Others and Regenerate checkboxes to the ribbon. ViewData either fetches a stored
 * run or generates a new one. PostViewData binds the dataset that ViewData filled to the grid and
 * groups it by vendor with totals, and RemoveRow regroups after a row is deleted. ViewData and
 * PostViewData repeat the same branch test, so the grid binds the dataset that was just filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1Input;
using GeneralClass;
using SystemClass;

namespace Dravevo.Reports
{
	public class FrmMinQtyBestVendorReOrdRpt : frmReportbaseNew
	{
		#region "Variables"
		/// <summary>
		/// Highest stored run number. It is read when the form loads and again on each ViewData
		/// call that has a date, and it sets how many "Run n" entries the selector gets.
		/// </summary>
		long MaxSeqNo;
		private C1.Win.C1Ribbon.RibbonDatePicker dtpAsOnDate;
        private ZenroLor.BrironexComboBoxHost cboPrintSeqNo;
		public ZenroLor.BrironexCheckBoxHost chkPrint;
		public ZenroLor.BrironexCheckBoxHost chkRegenerate;
		private System.ComponentModel.IContainer components;
		DataSet dsMaxSeqNo = new DataSet();
		SwilMessageBox MsgBox = new SwilMessageBox();
		/// <summary>
		/// Grid columns used as group breaks by GroupData.
		/// </summary>
		string[] GroupAt = {"Vendor"};
		/// <summary>
		/// Numeric columns that GroupData totals at each vendor break.
		/// </summary>
		string[] TotAt = {"Order Qty(Unit1)", "Order Qty(Unit2)", "MinStock", "Stock","Stock(Unit1)", "Stock(Unit2)"};
		/// <summary>
		/// Holds the stored-run result only when "Current Run" is chosen and matches MaxSeqNo;
		/// every other path fills dsReport.
		/// </summary>
		DataSet dsReportOld = new DataSet();
		#endregion

		public FrmMinQtyBestVendorReOrdRpt()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}
		/// <summary>
		/// Keeps the caller's Tag after the designer setup in the parameterless constructor has
		/// run.
		/// </summary>
		public FrmMinQtyBestVendorReOrdRpt(Object Tag):this()
			{
				this.Tag = Tag;
	        }
		#region "Properties"
		#endregion

		#region "Methods"
		/// <summary>
		/// The host controls must be created before the ribbon groups can take them. The run
		/// selector is built afterwards, because it needs MaxSeqNo from the service.
		/// </summary>
		public override void SetFormLoad()
		{
            cboPrintSeqNo = new ZenroLor.BrironexComboBoxHost("cboPrintSeqNo", "Print", 80, 115, true);
			
			chkPrint = new ZenroLor.BrironexCheckBoxHost("chkPrint", "Print Others", 5);
			chkRegenerate = new ZenroLor.BrironexCheckBoxHost("chkRegenerate", "Regenerate Report", 6);
						
			dtpAsOnDate = new C1.Win.C1Ribbon.RibbonDatePicker();
			dtpAsOnDate.Label = "Reorder As On";

			this.rgb1.Visible = true;
			this.rgb1.Items.Add(this.dtpAsOnDate);
			this.rgb1.Items.Add(this.cboPrintSeqNo);
			this.rgb4.Items.Add(this.chkPrint);
			this.rgb4.Items.Add(this.chkRegenerate);			
			rgb4.Visible = true;
			rgb1.Visible = true;
			rgbButtons.Visible = true;
			btnCustomer.Width = 90;
			btnCustomer.Text = "Vendor";
			btnProduct.Width = 90;
			btnCustomer.Visible = true;
			btnManufacturer.Visible = true;
			btnProduct.Visible = true;
			this.dtpAsOnDate.Value=DateTime.Today;
			// Expects at least one row with a MaxSeqNo column. With no row, indexing Rows[0]
			// throws.
			this.dsMaxSeqNo = this.objRpt.wsGetMaxSeqNo();
			this.MaxSeqNo = SwilConvert.ToInt64(dsMaxSeqNo.Tables[0].Rows[0]["MaxSeqNo"]);

            ((C1.Win.C1List.C1Combo)(cboPrintSeqNo.Control as ZenroLor.ComboBoxRibbon).ComboBox).DataMode =
                C1.Win.C1List.DataModeEnum.AddItem;
			// The list is "All Runs", then "Run 1" to "Run MaxSeqNo", then "Current Run". For
			// MaxSeqNo = 3 that gives five entries.
			cboPrintSeqNo.AddItem("All Runs");
			for(int i = 1;i <= this.MaxSeqNo;i++)
			{
				cboPrintSeqNo.AddItem("Run " + i.ToString());
			}
			cboPrintSeqNo.AddItem("Current Run");
            cboPrintSeqNo.ColumnHeaders = false;
			this.dtpAsOnDate.Format=General.gblstrDateFormat;
			RptName = this.Text;
			//print seq no
			this.cboPrintSeqNo.TabIndex = 1;
			this.btnProduct.TabIndex = 2 ;
			this.btnVendor.TabIndex = 3;
			this.btnManufacturer.TabIndex = 4;
			chkPrint.Width = 110;
			chkRegenerate.Width = 120;
		}

		public override void  PreViewData()
		{
			base.PreViewData();
			// The date text has "/" replaced by ".", so a date shown with slashes appears with
			// dots in the report title and form caption.
			ReportName = "Vendor Wise Purchase Order As on (" + this.dtpAsOnDate.Text.Replace("/", ".") + ")";
			this.Text = ReportName;
		}
		/// <summary>
		/// Empty product, party and manufacturer filters are sent as null rather than as empty
		/// strings.
		/// </summary>
		public override void ViewData()
		{
			if (!dtpAsOnDate.ValueIsNull)
			{
				this.dsMaxSeqNo = this.objRpt.wsGetMaxSeqNo();
				this.MaxSeqNo = SwilConvert.ToInt64(dsMaxSeqNo.Tables[0].Rows[0]["MaxSeqNo"]);
				// Without Regenerate, the run selector decides whether a stored run is read or a
				// new report is generated.
				if(!this.chkRegenerate.Checked)
				{
					// "Current Run" is matched on its display text. This nested if binds the else
					// at 117, so any other selection goes to the stored-run call at 119.
					if(SwilConvert.ToString(cboPrintSeqNo.SelectedItem) == "Current Run")
						if(this.MaxSeqNo == SwilConvert.ToInt64(this.cboPrintSeqNo.SelectedValue))
						{
							this.dsReportOld = this.objRpt.wsMinQtyBestVendorReOrdRptOld(this.MaxSeqNo,this.chkPrint.Checked,(this.strFilterProduct == "" ? null : this.strFilterProduct),(this.strFilterParty == "" ? null : this.strFilterParty),(this.strFilterManufacturer == "" ? null : this.strFilterManufacturer));
						}
						else
						{
							// Generates a fresh report and passes the selected value as the
							// sequence number along with the Regenerate flag, which is false on
							// this path.
							this.dsReport = this.objRpt.wsMinQtyBestVendorReOrdRpt(this.dtpAsOnDate.Value,this.chkPrint.Checked,(this.strFilterProduct == "" ? null : this.strFilterProduct),(this.strFilterParty == "" ? null : this.strFilterParty),SwilConvert.ToInt64(this.cboPrintSeqNo.SelectedValue),this.chkRegenerate.Checked,(this.strFilterManufacturer == "" ? null : this.strFilterManufacturer));
						}
					else
					{
						// Reads a stored run by the selected value, so the as-on date is not
						// passed on this path.
						this.dsReport = this.objRpt.wsMinQtyBestVendorReOrdRptOld(SwilConvert.ToInt64(this.cboPrintSeqNo.SelectedValue),this.chkPrint.Checked,(this.strFilterProduct == "" ? null : this.strFilterProduct),(this.strFilterParty == "" ? null : this.strFilterParty),(this.strFilterManufacturer == "" ? null : this.strFilterManufacturer));
					}
				}
				else
				{
					// Regenerate always builds a new report with sequence number 1, whatever run
					// is selected.
					this.dsReport = this.objRpt.wsMinQtyBestVendorReOrdRpt(this.dtpAsOnDate.Value,this.chkPrint.Checked,(this.strFilterProduct == "" ? null : this.strFilterProduct),(this.strFilterParty == "" ? null : this.strFilterParty),1,this.chkRegenerate.Checked,(this.strFilterManufacturer == "" ? null : this.strFilterManufacturer));
				}


				// The base pipeline checks IsValidDate, and a null date sets it false and shows
				// the "SelDt" message instead of querying.
				this.IsValidDate = true;
			}
			else
			{
				this.IsValidDate = false;
				SystemClass.GlobalError.Show("SelDt","Invalid Date", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// The branch test here must match the one in ViewData, or the grid would bind a dataset
		/// that was not refreshed.
		/// </summary>
		public override void PostViewData()
		{
			base.PostViewData();
			if(this.chkRegenerate.Checked == false)
			{
				if(SwilConvert.ToString(cboPrintSeqNo.SelectedItem) == "Current Run")
					if(this.MaxSeqNo == SwilConvert.ToInt64(this.cboPrintSeqNo.SelectedValue))
					{
						this.fdgRpt.BindData(this.dsReportOld,this.dsReportOld.Tables[0].TableName);
					}
					else
					{
						this.fdgRpt.BindData(this.dsReport ,this.dsReport.Tables[0].TableName);
					}
				else
				{
					this.fdgRpt.BindData(this.dsReport ,this.dsReport.Tables[0].TableName);
				}
			}
			else
			{
				this.fdgRpt.BindData(this.dsReport ,this.dsReport.Tables[0].TableName);
			}

			// Hides the vendor and product detail columns. Vendor stays as the group key, and
			// NameToDisplay stands in for the product name.
			this.fdgRpt.Cols["Vendor"].Visible = false;
			this.fdgRpt.Cols["PKProdID"].Visible = false;
			this.fdgRpt.Cols["Brand"].Visible = false;
			this.fdgRpt.Cols["Strength"].Visible = false;
			this.fdgRpt.Cols["Product"].Visible = false;
			this.fdgRpt.Cols["Marketing Co."].Visible = false;
			this.fdgRpt.Cols["Manufacturing Co."].Visible = false;
			this.fdgRpt.Cols["Prod. Catg"].Visible = false;
			// NameToDisplay takes the caption "Product", so the hidden Product column is given a
			// quoted caption to keep the two apart.
			this.fdgRpt.Cols["NameToDisplay"].Caption = "Product";
			this.fdgRpt.Cols["Product"].Caption = "'Product'";
			// Groups rows under each Vendor and totals the TotAt columns at each break.
			this.GroupData(this.fdgRpt, this.GroupAt, "NameToDisplay", this.TotAt, this.TotAt, true);
			// Freezes every column up to NameToDisplay, so product names stay visible while
			// scrolling.
			this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["NameToDisplay"].SafeIndex;
			this.SetPartyInfoVisibility(this.fdgRpt);
			base.ReportbaseSetColumn(fdgRpt);
			setGridColProperties(fdgRpt,ReportName);
		}
		public override void PostView()
		{
			base.PostView();
			this.fdgRpt.Focus();
		}
		/// <summary>
		/// Regroups only when the base removal succeeded, so the vendor subtotals are recomputed
		/// without the removed row.
		/// </summary>
		public override Boolean RemoveRow()
		{
			Boolean b = base.RemoveRow();
			if(b==true)
				this.GroupData(this.fdgRpt, this.GroupAt, "NameToDisplay", this.TotAt, this.TotAt, true);
			return b;
		}
		#endregion

		#region "Events"
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components are released only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FrmMinQtyBestVendorReOrdRpt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1010, 650);
			this.Name = "FrmMinQtyBestVendorReOrdRpt";
			this.Text = "Min Qty Best Vendor Reorder";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
