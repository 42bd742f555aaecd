/*
 * Report window that lists purchased goods lots against an expiry-as-on date, filtered by a
 * received date range and optional product, manufacturer and location filters. SetFormLoad adds
 * the expiry picker and two option checkboxes to ribbon group rgb5. PreViewData builds the title,
 * ViewData checks the range and fills dsReport from wsNearExpiryGoodsPurchase, and PostViewData
 * hides key columns and sets date formats. Double-clicking a row opens its source transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Schedule;
using C1.Win.C1Gauge;
using C1.Win.C1Editor;
using C1.Win.C1BarCode;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    public class frmNearExpiryGoodsPurchase : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in SetFormLoad rather than in InitializeComponent. PreViewData and ViewData both
        /// read it, so SetFormLoad must have run first.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonDatePicker dtpExpiry;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmNearExpiryGoodsPurchase";
            this.Text = "Near Expiry Goods Purchase";
            this.ResumeLayout(false);
        }

        #region "Designer"
        public frmNearExpiryGoodsPurchase()
                
        {
            InitializeComponent();
        }
        public frmNearExpiryGoodsPurchase(object Tag) 
               
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            this.chkIncludeChallan = new ZenroLor.BrironexCheckBoxHost("chkIncludeChallan", "Include Challan", 3);
            this.chkShowNillQty = new ZenroLor.BrironexCheckBoxHost("chkShowNillQty", "Show Nill Qty Lots", 4);

            this.dtpExpiry = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpExpiry.Label = "Expiry As On";
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.LargeDropDown;
            this.dtpExpiry.TextAreaWidth = 80;
            // Defaults to today and uses the application-wide date format, the same format
            // PreViewData checks when it builds the title.
            dtpExpiry.Value = System.DateTime.Today;
            dtpExpiry.Format = SystemClass.General.gblstrDateFormat;
            this.rgb5.Items.Add(this.dtpExpiry);
            this.rgb5.Items.Add(this.chkIncludeChallan);
            this.rgb5.Items.Add(this.chkShowNillQty);
            
            this.rgb5.Visible = true; 
            this.rgbDateRange.Visible = true;
            // The from and to dates are presented as the received range, matching the Received
            // prefix that PreViewData puts on the header.
            this.rgbDateRange.Text = "Received";
            this.rgbButtons.Visible = true;

            this.btnProduct.Width = 90;
            btnProduct.Visible = true;
            btnManufacturer.Visible = true;
            this.fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;

            // The from date starts at the global gbldtFRDate value, converted with the objGl
            // format provider, and the to date starts at today.
            dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            dtpToDate.Value = System.DateTime.Today;
            this.RptName = this.Text;
            this.chkIncludeChallan.Width = 120;
            this.chkShowNillQty.Width = 120;
            this.btnProduct.TabIndex = 5;
            this.btnManufacturer.TabIndex = 6;
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        public override void PreViewData()
        {
            base.PreViewData();
            string expiry;
            // Only the exact dd/MM/yyyy format puts the day first. The parts are plain integers,
            // so day 5 of month 3 gives 5.3 or 3.5 before the year, with no zero padding.
            if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
            {
                expiry = SwilConvert.ToDateTime(dtpExpiry.Value).Day + "." + SwilConvert.ToDateTime(dtpExpiry.Value).Month + "." + SwilConvert.ToDateTime(dtpExpiry.Value).Year;
            }
            else
            {
                expiry = SwilConvert.ToDateTime(dtpExpiry.Value).Month + "." + SwilConvert.ToDateTime(dtpExpiry.Value).Day + "." + SwilConvert.ToDateTime(dtpExpiry.Value).Year;
            }
            HeaderText = "Received " + base.SetReportHeader(dtpFromDate, dtpToDate);
            // ReportName carries the expiry date and is also the layout key that PostViewData
            // passes to setGridColProperties.
            ReportName = "Near Expiry Goods As On (" + expiry +")";
            this.Text = ReportName + " " + HeaderText;

        }
        

        #endregion
        #region Variables...
        #endregion
        #region "Methods"
        public override void ViewData()
        {

            // Equal from and to dates pass. A reversed range sets IsValidDate to false, shows the
            // ValDt message and leaves dsReport as it was.
            if (dtpFromDate.Value <= dtpToDate.Value) 
			{
                    // The parameters are positional and must keep this order. Empty product,
                    // manufacturer and location filters are sent as null, and the seventh slot is
                    // always an empty string.
                    object[] objValue = {dtpFromDate.Value, dtpToDate.Value, chkIncludeChallan.Checked, chkShowNillQty.Checked, dtpExpiry.Value,(strFilterProduct =="")?null:strFilterProduct,"", (strFilterManufacturer=="")?null:strFilterManufacturer,(strFilterLocation=="")?null:strFilterLocation};
                    dsReport = objRpt.wsNearExpiryGoodsPurchase(objValue);
                    IsValidDate = true;
			} 
			else 
			{ 
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValDt");
				return; 
			} 
        }
        public override void PostViewData()
        {
            base.PostViewData();

            fdgRpt.Cols["NameToDisplay"].Caption = "Product";

            // FKSeriesID, ID and TranName are hidden but not removed, because OnDoubleClick reads
            // them from the bound row.
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["Shelf No."].Visible = false;
            fdgRpt.Cols["Marketing Co."].Visible = false;
            fdgRpt.Cols["Manufacturing Co."].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["ID"].Visible = false;
            fdgRpt.Cols["TranName"].Visible = false;
            // Expiry uses the separate manufacture/expiry format, while entry and vendor invoice
            // dates use the general date format.
            fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;

            fdgRpt.Cols["VendorInvDate"].Visible = false;
            fdgRpt.Cols["freeQty"].Visible = false;
            fdgRpt.Cols["freeQty(Unit1)"].Visible = false;
            fdgRpt.Cols["Qty(Unit2)"].Visible = false;
            fdgRpt.Cols["freeQty(Unit2)"].Visible = false;
            fdgRpt.Cols["Unit2"].Visible = false;

           
            
            ReportbaseSetColumn(fdgRpt);
            setGridColProperties(fdgRpt, this.ReportName);
            
        }
        #endregion

        public override void OnDoubleClick()
        {
            // Goes through the row's DataRowView to reach the underlying DataRow, so hidden
            // columns can still be read.
            DataRow dRow = ((System.Data.DataRowView)(fdgRpt.Rows[fdgRpt.Row].DataSource)).Row;
            // Opens the source entry by its transaction name, series id and entry id.
            UIGeneral.OpenFormFromMainPage(dRow["TranName"].ToString(), SwilConvert.ToInt64(dRow["FKSeriesID"]), SwilConvert.ToInt64(dRow["ID"]), 0, false);
        }
        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }


    }
}
