/*
 * Report form that lists goods held in a hold-stock or non-salable stock location, as a summary
 * ("S") or a detail ("L") report, by overriding the hooks of frmReportbaseNew. SetFormLoad adds a
 * nil-stock checkbox and an update-to-return button to the ribbon, and SetForm locks the report
 * type when the form is opened from a purchase return. ViewData fetches the dataset through
 * objRpt, and PostViewData binds it to fdgRpt, hides columns and groups on Stock Value. The Type
 * and FromPurchaseRtn fields, set by the constructors, steer titles, the queried location and
 * whether rows can be ticked and returned.
 */
using System;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using SpreedSheet;
using ZenroLor;
namespace Dravevo.Reports
{
	public class frmNonSalableGoodsInStk : frmReportbaseNew
	{
        public frmNonSalableGoodsInStk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Type "HoldStock" switches titles and the location key to the hold-stock variant; any
        /// other value gives the non-salable variant.
        /// </summary>
        public frmNonSalableGoodsInStk(object Tag, string Type)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.Type = Type;
            this.SummaryReport = true;
            this.DetailReport = true;
        }
        /// <summary>
        /// Type stays empty here, so this form always runs as the non-salable report, with return
        /// selection enabled through FromPurchaseRtn.
        /// </summary>
        public frmNonSalableGoodsInStk(bool IsFromPurchaseReturn)
        {
            InitializeComponent();
            this.FromPurchaseRtn = IsFromPurchaseReturn;
            this.SummaryReport = true;
            this.DetailReport = true;
        }
        public frmNonSalableGoodsInStk(string Type)
        {
            InitializeComponent();
            this.Type = Type;
            this.SummaryReport = true;
            this.DetailReport = true;
        }
        public override void SetFormLoad()
        {
            this.chkIncludeNillStockProduct = new ZenroLor.BrironexCheckBoxHost("chkIncludeNillStockProduct", "Include Nill Stock Product", 0);
            this.btnUpdateToReturn = new ZenroLor.BrironexButtonHost("btnUpdateToReturn", "Update To Return", true);
            btnUpdateToReturn.Width = 70;
            btnUpdateToReturn.Click += new System.EventHandler(this.btnUpdateToReturn_Click);

            // Inserting at index 0 puts the nil-stock checkbox first in the query group.
            rgbQuery.Items.Insert(0, chkIncludeNillStockProduct);
            rgbQuery.Visible = true;
            this.rgbButtons.Visible = true;
            this.cboReportType.Visible = true;
            this.btnManufacturer.Visible = true;
            this.btnProduct.Width = 90;
            this.btnProduct.Visible = true;
            this.fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
                    if (Type == "HoldStock")
                    {
                        this.Text = "Hold Stock";
                    }
                    else
                    {
                        this.Text = "Non Salable Goods In Stock";
                    }
            // RptName copies the title only after it has been chosen from Type.
            RptName = this.Text;
            this.rgbButtons.Items.Add(btnUpdateToReturn);
            // The return button is added for every caller but shown only in purchase-return mode.
            this.btnUpdateToReturn.Visible = this.FromPurchaseRtn;
            chkIncludeNillStockProduct.Width = 150;
            cboReportType.TabIndex = 1;
            btnProduct.TabIndex = 2;
            btnManufacturer.TabIndex = 3;
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;



        }

        public override void SetForm()
        {
            GetReportType();

            // In purchase-return mode the report is forced to detail ("L") and the nil-stock
            // checkbox is unticked and hidden, so the flag passed to the query stays false.
            if (FromPurchaseRtn)
            {
                this.cboReportType.SelectedValue = "L";
                this.cboReportType.Enabled = false;
                this.chkIncludeNillStockProduct.Checked = false;
                this.chkIncludeNillStockProduct.Visible = false;
            }
            else
            {
                this.chkIncludeNillStockProduct.Visible = true;
            }
        }
        public override void PreViewData()
        {
            base.PreViewData();
            // Any value other than "S" is treated as detail when naming the report.
            if (this.cboReportType.SelectedValue.ToString() == "S")
            {
                ReportName = Type == "HoldStock" ? "Hold Stock Summary" : "Non Salable Goods In Stock Summary";
            }
            else
            {
                ReportName = Type == "HoldStock" ? "Hold Stock Detail" : "Non Salable Goods In Stock Detail";
            }

        }
        public override void ViewData()
        {
            // The second argument is true only for summary "S", and the third names the location
            // set to read, chosen from Type.
            this.dsReport = objRpt.wsNonSalableGoodsInStk(this.strFilterProduct, SwilConvert.ToBoolean(this.cboReportType.SelectedValue.ToString() == "S"), Type == "HoldStock" ? "HoldStockLoc" : "NonSalableStockLoc", strFilterManufacturer, chkIncludeNillStockProduct.Checked);
        }
        public override void PostViewData()
		{
			base.PostViewData();
            this.fdgRpt.BindData(this.dsReport, this.dsReport.Tables[0].TableName);
            // These detail columns are indexed only in "L" mode, where the bound table is expected
            // to contain them.
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "L")
            {
                this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
                this.fdgRpt.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
                this.fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
                this.fdgRpt.Cols["FKLocationID"].Visible = false;
                this.fdgRpt.Cols["StockLocation"].Visible = SwilConvert.ToBoolean(this.cboReportType.SelectedValue.ToString() == "S");
                this.fdgRpt.Cols["Lot No"].Visible = false;
                this.fdgRpt.Cols["PurchaseRate"].Visible = false;
                this.fdgRpt.Cols["PurchaseRateUnit"].Visible = false;
                this.fdgRpt.Cols["ExpiryDate"].Visible = false;
            }
            // These columns are hidden in both modes and are indexed directly, so the table must
            // contain them; PurchaseDtl and InvoiceSrNo are first checked with Contains because
            // they may be absent.
            this.fdgRpt.Cols["ProdAlias"].Visible = false;
            this.fdgRpt.Cols["Manufacturer"].Visible = false;
            this.fdgRpt.Cols["InvoiceDate"].Visible = false;
            this.fdgRpt.Cols["InvoiceNo"].Visible = false;
            this.fdgRpt.Cols["Vendor"].Visible = false;
            this.fdgRpt.Cols["FKProdID"].Visible = false;
                fdgRpt.Cols["Select"].Visible = FromPurchaseRtn;
            this.fdgRpt.Cols["Category"].Visible = false;
            this.fdgRpt.Cols["GroupName"].Visible = false;
            this.fdgRpt.Cols["Brand"].Visible = false;
            this.fdgRpt.Cols["Strength"].Visible = false;
            this.fdgRpt.Cols["FKInvoiceID"].Visible = false;
            this.fdgRpt.Cols["FKVendorID"].Visible = false;
            this.fdgRpt.Cols["FKInvoiceSrID"].Visible = false;
            if (fdgRpt.Cols.Contains("PurchaseDtl"))
                fdgRpt.Cols["PurchaseDtl"].Visible = false;
            if (fdgRpt.Cols.Contains("InvoiceSrNo"))
                fdgRpt.Cols["InvoiceSrNo"].Visible = false;

            // Typing Select as bool lets the grid show it as a checkbox column.
            fdgRpt.Cols["Select"].DataType = typeof(bool);
            if (FromPurchaseRtn)
            {
                // The grid is made editable, every column from index 1 is locked, and then Select
                // is reopened, so ticking rows is the only edit possible.
                this.fdgRpt.AllowEditing = true;
                for (int i = 1; i < fdgRpt.Cols.Count; i++)
                    this.fdgRpt.Cols[i].AllowEditing = false;
                this.fdgRpt.Cols["Select"].AllowEditing = true;
                if (fdgRpt.Cols.Contains("PurchaseDtl"))
                    fdgRpt.Cols["PurchaseDtl"].Visible = false;
            }
            this.fdgRpt.AutoSizeCols();
            GroupData();
			SetPartyInfoVisibility(this.fdgRpt);
            // Columns up to the Product column's position stay fixed during horizontal scrolling.
            this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["Product"].SafeIndex;
        }
        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }
        private void GroupData()
        {
                // Grouping runs only when a Stock Value column exists; that column is the only
                // field handed to the base grouping overload.
                if (fdgRpt.Cols.Contains("Stock Value"))
                {
                    string[] Fields = { "Stock Value" };
                    GroupData(fdgRpt, Fields);
                }
        }
        public override bool RemoveRow()
		{
            // After a successful removal the grouping is rebuilt so it reflects the remaining
            // rows.
            bool Removed = base.RemoveRow();
            if (Removed)
            {
                GroupData();
            }
            return Removed;
        }
        #region Global Variables
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexCheckBoxHost chkIncludeNillStockProduct;
        string Type = "";
        private BrironexButtonHost btnUpdateToReturn;
        private bool FromPurchaseRtn;
        #endregion

        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            HitTestInfo ht;
            ht = this.fdgRpt.HitTest(e.X, e.Y);
            // The check uses the grid's current column, not the hit column, to decide whether
            // Select was double-clicked.
            if (ht.Type == HitTestTypeEnum.Cell || ht.Type == HitTestTypeEnum.RowHeader)
            {
                if (this.fdgRpt.Cols[this.fdgRpt.Col].Name == "Select")
                {
                    // Every data row gets the inverse of row 1's value, so mixed ticks become
                    // uniform: if row 1 is ticked, all rows are cleared; otherwise all are ticked.
                    bool selected = SwilConvert.ToBoolean(this.fdgRpt.Rows[1]["Select"]);
                    for (int i = 1; i < this.fdgRpt.Rows.Count; i++)
                    {
                        this.fdgRpt.Rows[i]["Select"] = !selected;
                    }
                    this.fdgRpt.Update();
                }
            }
        }

        private void btnUpdateToReturn_Click(object sender, System.EventArgs e)
        {
            // The flag is set and pending changes on dsProduct are committed before the form
            // closes.
            IsUpdateToOrder = true;
            dsProduct.AcceptChanges();
            this.Close();
        }
        public DataSet ReportData()
        {
            DataSet ds = new DataSet();

            // Working on a copy leaves dsReport and the grid untouched while the Remarks column is
            // added.
            ds = this.dsReport.Copy();
            if (ds.Tables.Count > 0)
            {
                ds.Tables[0].Columns.Add("Remarks", typeof(System.String));
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Live rows get the fixed remark; deleted rows are dropped, and i steps back
                    // so the row that shifts into position i is not skipped. For example, with
                    // rows 0–3 and row 1 deleted, row 1 is removed, i returns to 0, and the loop
                    // then checks the former row 2 at index 1.
                    if (ds.Tables[0].Rows[i].RowState != DataRowState.Deleted)
                    {
                        ds.Tables[0].Rows[i]["Remarks"] = "Not Salable Goods";
                    }
                    else
                    {
                        ds.Tables[0].Rows.RemoveAt(i);
                        i--;
                    }
                }

                // AcceptChanges marks the remaining rows unchanged, so the returned set carries no
                // pending edits.
                ds.AcceptChanges();
            }
            return ds;
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmNonSalableGoodsInStk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmNonSalableGoodsInStk";
            this.Tag = "413";
            this.Text = "Non Salable Goods In Stock";
            this.ResumeLayout(false);

        }
        #endregion
	}
}
