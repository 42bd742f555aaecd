using System;
using System.Windows.Forms;

namespace Dravevo.Reports
{
    public class PurchaseReport : frmReportGroups
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        string TranAlias;
        string[] GroupOn;
        string[] ExtraPartyCols;
        string[] ExtraProdCols;
        string[] ExtraEntryNoCols; 
        System.Collections.ArrayList MergeArrayList;
	
        private int SelectedTabIndex = 0;
        private ZenroLor.BrironexRibbonTab rtabProductArea;
        private ZenroLor.BrironexRibbonTab rtabAreaProduct;
        private ZenroLor.BrironexRibbonTab rtabProductStation;
        private ZenroLor.BrironexRibbonTab rtabStationProduct;
        private ZenroLor.BrironexCheckBoxHost chkPrevyearComp;
        public Dravevo.Custom_Controls.cboTranTypeHost cboTranType;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PurchaseReport";
            this.Text = "PurchaseReport";

            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
        }
        #endregion

        public string ProdCusWsTranType = "";
        public string ProdCusWsTranName = "";
        private string SetHeader = string.Empty;
        String ChlnTranAlias = "";

        private VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new VelveMex.DataSets.dtProdWiseReport();
        String ColumnString = "";
        String OrderString = "";
        private string SelectedButtons = "";

        public PurchaseReport(Object Tag, string ReportName)
        {
            this.InitializeComponent();
            RptName = ReportName;
            base.Tag = Tag; 
            SummaryReport = true; DetailReport = true;
            MontwiseReport = true; DatewiseReport = true;
            MonthlyReport = false; QuarterlyReport = false; CumulativeReport = false;
        }

        public PurchaseReport(Object Tag, string ReportName, bool IsAnalysis)
        {
            this.InitializeComponent();
            RptName = ReportName;
            base.Tag = Tag;
            SummaryReport = true; DetailReport = true;
            MontwiseReport = true; DatewiseReport = true;
            MonthlyReport = false; QuarterlyReport = false; CumulativeReport = false;
            this.IsAnalysis = IsAnalysis;
            
        }

        public PurchaseReport(Object Tag, string ReportName, long TabIndex, string args)
        {   
            this.InitializeComponent();
            RptName = ReportName;
            base.Tag = Tag;
            SummaryReport = true; DetailReport = true;
            MontwiseReport = true; DatewiseReport = true;
            MonthlyReport = false; QuarterlyReport = false; CumulativeReport = false;
            SelectedTabIndex = (int)TabIndex;
            SelectedButtons = args;
        }

        public override void SetFormLoad()
        {
            this.SetFromGrid = false;
            this.chkPrevyearComp.Visible = ((cboReportType.SelectedValue).ToString() == "C" || (cboReportType.SelectedValue).ToString() == "M" || (cboReportType.SelectedValue).ToString() == "Q");
            if (RptName == "Product Wise Sales Report" || RptName == "Product Wise Purchase Report")
                this.rbnBase.SelectedTab = this.rtabHome;
            else if (RptName == "Product-Area Wise Sales Report" || RptName == "Product-Area Wise Purchase Report")
                this.rbnBase.SelectedTab = this.rtabProductArea;
            else if (RptName == "Area-Product Wise Sales Report" || RptName == "Area-Product Wise Purchase Report")
                this.rbnBase.SelectedTab = this.rtabAreaProduct;
            else if (RptName == "Product-Station Wise Sales Report" || RptName == "Product-Station Wise Purchase Report")
                this.rbnBase.SelectedTab = this.rtabProductStation;
            else if (RptName == "Station-Product Wise Sales Report" || RptName == "Station-Product Wise Purchase Report")
                this.rbnBase.SelectedTab = this.rtabStationProduct;

            if (SelectedTabIndex > 0)
                this.rbnBase.SelectedTabIndex = SelectedTabIndex - 1;

            if (SelectedButtons != string.Empty)
            {
                string SelButns = SelectedButtons;
                while (SelButns != string.Empty)
                {
                    string strButtonName = "";

                    int intIndexOf = SelButns.IndexOf(";");

                    if (intIndexOf > 0)
                        strButtonName = SelButns.Substring(0, intIndexOf);
                    else
                        strButtonName = SelButns;

                    strButtonName = "rtgb" + strButtonName;

                    if (this.rgbProCategory.Items.Contains(strButtonName))
                        ((ZenroLor.BrironexRibbonToggleButton)this.rgbProCategory.Items[strButtonName]).Pressed = true;
                    else if (this.rgbStation.Items.Contains(strButtonName))
                        ((ZenroLor.BrironexRibbonToggleButton)this.rgbStation.Items[strButtonName]).Pressed = true;
                    else if (this.rgbArea.Items.Contains(strButtonName))
                        ((ZenroLor.BrironexRibbonToggleButton)this.rgbArea.Items[strButtonName]).Pressed = true;

                    if (intIndexOf > 0)
                        SelButns = SelButns.Substring(intIndexOf + 1);
                    else
                        SelButns = "";
                }
            }

            cboTranType.TabIndex = 3;
            cboReportType.TabIndex = 4;
            btnSeries.TabIndex = 5;
            btnProduct.TabIndex = 6;

            if (RptName == "Product Wise Sales Report")
            {
                btnCustomer.TabIndex = 7;
                btnSalesPerson.TabIndex = 8;
            }
            else
            {
                btnSalesPerson.TabIndex = 7;
                btnVendor.TabIndex = 8; 
            }
         }

        public override void SetForm()
        {
            GetTranName();
            SetControlsOnReportType();
            GetReportType();

            ExtraPartyCols = new string[] {"Party", "Alias", "Address", "Phone", "Mobile", "Fax", "Email", "Website", "DOB", "DOW", "Account", "Station", "District", "State", "Country", "Region", "Area", "Locality",  "EntryTime"};
            ExtraProdCols = new string[] {"ProdAlias", "Category", "Brand", "Product", "Strength", "ShelfID", "MarketingCo", "ManufacturingCo"};
            ExtraEntryNoCols = new string[] {"TranName", "TranAlias",  "EntryDate", "ReferBy", "SalesPerson", "Alias", "Address", "Phone", "Mobile", "Fax", "Email", "Website", "DOB", "DOW",  "Account", "Station", "District", "State", "Country", "Region", "Area", "Locality", "RefNo", "RefDate"};

            IsAutoSizeColumn = false;
            
        }

        public override void CreateControls()
        {
            ProdCusWsSalesRptType = RptName;

            base.CreateControls();

            cboTranType = new Dravevo.Custom_Controls.cboTranTypeHost("cboTranType", "Transaction", 70, 150, false, false, ((ProdCusWsSalesRptType.Contains("Sales") == true)? 'S' : 'V'));
            this.rgbQuery.Items.Add(this.cboTranType);

            chkPrevyearComp = new ZenroLor.BrironexCheckBoxHost("chkPrevyearComp", "Last Year Comparison",2);
            
            ((ZenroLor.ComboBoxRibbon)(cboReportType.Control)).ComboBox.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)(cboTranType.Control)).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboTranType_SelectionChangeCommitted);
            
            this.rgbDateRange.Visible = true;
            this.rgbDateRange.Items.Add(this.chkPrevyearComp);
            this.rgbQuery.Visible = true;
            this.cboReportType.Visible = true;
            this.cboTranType.Visible = true;

            this.rgbButtons.Visible = true;
            this.btnProduct.ToolTip = "Product Filter";
            this.btnCustomer.ToolTip = "Customer Filter";
            this.btnSeries.ToolTip = "Series Filter";
            this.btnVendor.ToolTip = "Vendor Filter";

            this.btnCustomer.Visible = ((ProdCusWsSalesRptType.Contains("Sales")) == true);
            this.btnProduct.Visible = true;
            this.btnSalesPerson.Visible = true;
            this.btnVendor.Visible = ((ProdCusWsSalesRptType.Contains("Sales")) != true);
            this.btnSeries.Visible = true;
            this.cboReportType.ComboBoxWidth = 135;
            this.cboTranType.ComboBoxWidth = 135;
            this.cboTranType.LabelWidth = 0;
            this.cboReportType.LabelWidth = 0;
            this.btnProduct.Width = 70;
            this.btnCustomer.Width = 70;
            this.btnSeries.Width = 70;
            this.btnVendor.Width = 70;
            this.btnSalesPerson.Width = 70;
            this.btnSalesPerson.Text = "S.PERSON";
            this.rgbButtons.Items.Remove(this.btnSeries);
            this.rgbQuery.Items.Add(this.btnSeries);
            

            this.rtgbVendor.Text = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer" : "Vendor";
            this.rtgbVendor.ToolTip = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer(<i><u>Ctrl+Alt+W</u></i>)" : "Vendor(<i><u>Ctrl+Alt+W</u></i>)";
            this.rtgbVendorAccount.Text = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer A/c" : "Vendor A/c";
            this.rtgbVendorAccount.ToolTip = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer A/c(<i><u>Ctrl+Alt+T</u></i>)" : "Vendor A/c(<i><u>Ctrl+Alt+T</u></i>)";

            this.rtgbStatVendor.Text = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer" : "Vendor";
            this.rtgbStatVendor.ToolTip = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer(<i><u>Ctrl+Alt+W</u></i>)" : "Vendor(<i><u>Ctrl+Alt+W</u></i>)";
            this.rtgbStatVendorAccount.Text = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer A/c" : "Vendor A/c";
            this.rtgbStatVendorAccount.ToolTip = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Customer A/c(<i><u>Ctrl+Alt+T</u></i>)" : "Vendor A/c(<i><u>Ctrl+Alt+T</u></i>)";
            ReportName = RptName;

            cboTranType.SetDropDown();
            this.cboTranType.SelectedValue = (ProdCusWsSalesRptType.Contains("Sales") == true)? "SI" : "PI";

            if (!IsAnalysis)
            {
                this.rtabHome.Groups.Remove(this.rgbDateRange);
                this.rtabHome.Groups.Remove(this.rgbQuery);
                this.rtabHome.Groups.Remove(this.rgbButtons);
                this.rtabHome.Groups.Remove(this.rgbView);

                this.rtabProductArea = new ZenroLor.BrironexRibbonTab("rtabProductArea", "&2.Product-Area");
                this.rtabAreaProduct = new ZenroLor.BrironexRibbonTab("rtabAreaProduct", "&3.Area-Product");
                this.rtabProductStation = new ZenroLor.BrironexRibbonTab("rtabProductStation", "&4.Product-Station");
                this.rtabStationProduct = new ZenroLor.BrironexRibbonTab("rtabStationProduct", "&5.Station-Product");

                this.rbnBase.Tabs.Insert(1, this.rtabProductArea);
                this.rbnBase.Tabs.Insert(2, this.rtabAreaProduct);
                this.rbnBase.Tabs.Insert(3, this.rtabProductStation);
                this.rbnBase.Tabs.Insert(4, this.rtabStationProduct);

                this.rtabHome.Groups.Add(this.rgbDateRange);
                this.rtabHome.Groups.Add(this.rgbQuery);
                this.rtabHome.Groups.Add(this.rgbButtons);
                this.rtabHome.Groups.Add(this.rgbView);

                this.rtabHome.Text = ((RptName.Contains("Sales")) == true) ? "&1.Sales" : "&1.Purchase";

                this.rtabView.Text = "&6.View";

                this.rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
                
            }


            rtgbReferBy.PressedChanged += new EventHandler(rtgbReferBy_PressedChanged);
            rtgbStatReferBy.PressedChanged += new EventHandler(rtgbStatReferBy_PressedChanged);
            rtgbVendor.PressedChanged += new EventHandler(rtgbVendor_PressedChanged);
            rtgbStatVendor.PressedChanged += new EventHandler(rtgbStatVendor_PressedChanged);
            

            this.dtpFromDate.LabelWidth = 16;
            this.dtpToDate.LabelWidth = 16;
            this.rgbArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.rgbProCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.rgbStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
        }

        public override void PreViewData()
        {
            dsReport = null;

            if (!IsAnalysis)
                this.fdgRpt.BeginUpdate();
                
            base.PreViewData();
            
            if (cboTranType.SelectedValue == null)
            { SystemClass.GlobalError.Show("SelTrn"); IsValidDate = false; }

                if((cboReportType.SelectedValue).ToString() == "M")
                 {
                     FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
                     ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
                 }
             else if ((cboReportType.SelectedValue).ToString() == "W")
                 {
                     FromDate = GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month + "/01/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year);
                    ToDate = GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month + "/31/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year);
                 }
             else if((cboReportType.SelectedValue).ToString() == "Q")
                 {
                     FromDate = GeneralClass.SwilConvert.ToDateTime("01/01/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year);
                    ToDate = GeneralClass.SwilConvert.ToDateTime("12/31/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year);
                 }
            else if((cboReportType.SelectedValue).ToString() == "C")
            {
                FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
                ToDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            }
            else
            {
                FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
                ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
            }

            if (FromDate > ToDate)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValRange", "Product Wise Sales Report", MessageBoxButtons.OK);
            }

            if (rtgbProductGp1.Pressed && rtgbProductGp2.Pressed)
            {
                if (this.rbnBase.SelectedTab == rtabAreaProduct || this.rbnBase.SelectedTab == rtabProductArea)
                {
                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Sales Report", MessageBoxButtons.OK);
                }
            }
            if (rtgbProductGp1.Pressed && rtgbProductGp3.Pressed)
            {
                if (this.rbnBase.SelectedTab == rtabStationProduct || this.rbnBase.SelectedTab == rtabProductStation)
                { 
                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Sales Report", MessageBoxButtons.OK);
                }
            }

            if (IsValidDate)
            {
                if (this.btnSeries.strFilterSeries == "" || this.btnSeries.strFilterSeries == null)
                    this.btnSeries.GetFilter();
                
                SetTranName();
                SetReportHeader();
                GetReportType();
                SetColumnString();
                OrderingReport();

                HeaderText = SetReportHeader(FromDate, ToDate);
            }
            else
            {
                if (!IsAnalysis)
                    this.fdgRpt.EndUpdate();
            }
        }

        public override void ViewData()
        {
            if (cboTranType.SelectedValue != null)
            {
                bool chkMinus = cboTranType.SelectedItem.ToString().Contains("-");
                bool chkPlus = cboTranType.SelectedItem.ToString().Contains("+");
                bool chkPendComp = cboTranType.SelectedItem.ToString().Contains("Pending") && !(cboTranType.SelectedItem.ToString().Contains("+"));
                bool chkPrevYearComp = chkPrevyearComp.Checked && (chkPrevyearComp.Visible == true);

                dsReport = objRpt.wsSalesReports(FromDate, ToDate, TranAlias, strFilterProduct, strFilterLocation, strFilterParty,
                    btnSalesPerson.strFilterSalesMan, chkMinus, chkPlus, btnSeries.strFilterSeries, ReportType, chkPrevYearComp, chkPendComp, ChlnTranAlias, this.ColumnString, this.OrderString, 0);
            }
        }

        public override void PostViewData()
        {
            if (dsReport != null)
            {
                if (!IsAnalysis)
                {
                    fdgRpt.Focus();
                    SetVisColsForProdWiseReport();
                    SetCaptionProdWiseReport();
                    this.fdgRpt.Rows[0].Height = 35;
                    this.fdgRpt.Styles["Fixed"].WordWrap = true;
                }
                SetReportHeader();
            }
            base.PostViewData();
        }

        public override void PostView()
        {
            if (!IsAnalysis)
            {
                int i = 0;
                string SortString = "";
                GroupingData(C1.Win.C1FlexGrid.SortFlags.Ascending | C1.Win.C1FlexGrid.SortFlags.IgnoreCase, ref i , ref SortString, GroupOn);
                fdgRpt.EndUpdate();
                fdgRpt.Focus();
            }
        }

        public override void OnDoubleClick()
        {
            base.OnDoubleClick();

            if (ReportType == 'L' && this.fdgRpt.Cols.Contains("ID") && GeneralClass.SwilConvert.ToInt64(this.fdgRpt.Rows[this.fdgRpt.Row]["ID"])>0)
            {
                UIGeneral.OpenFormFromMainPage(this.fdgRpt.Rows[this.fdgRpt.Row]["TranAlias"].ToString(), GeneralClass.SwilConvert.ToInt64(this.fdgRpt.Rows[this.fdgRpt.Row]["FKSeriesID"]),  GeneralClass.SwilConvert.ToInt64(this.fdgRpt.Rows[this.fdgRpt.Row]["ID"]), 0,false);
            }
        }

        public override Boolean RemoveRow()
        {
            Boolean chk = base.RemoveRow();

            if (chk == true)
            {
                this.PostView();
            }
            return chk;
        }

        public void SetControlsOnReportType()
        {
            if ((cboReportType.SelectedValue).ToString() == "Q")
            {
                dtpFromDate.TextAreaWidth = 70; dtpToDate.TextAreaWidth = 70;
                this.rgbDateRange.Visible = true;
                dtpFromDate.Label = ">=";
                dtpFromDate.Visible = true;
                dtpToDate.Label = "<=";
                dtpToDate.Visible = true;
                dtpFromDate.Format = "yyyy";
                dtpToDate.Format = "yyyy";
                this.chkPrevyearComp.Visible = true;
            }
            else if ((cboReportType.SelectedValue).ToString() == "C")
            {
                dtpFromDate.TextAreaWidth = 70; dtpToDate.TextAreaWidth = 70;
                this.rgbDateRange.Visible = true;
                dtpFromDate.Visible = true;
                dtpFromDate.Format = SystemClass.General.gblstrDateFormat;
                dtpToDate.Visible = false;
                dtpFromDate.Label = "";
                this.rgbDateRange.Text = "Date"; 
                this.chkPrevyearComp.Visible = true;
            }
            else if ((cboReportType.SelectedValue).ToString() == "W")
            {
                dtpFromDate.TextAreaWidth = 70; dtpToDate.TextAreaWidth = 70;
                this.rgbDateRange.Visible = true;
                dtpFromDate.Label = ">=";
                dtpFromDate.Visible = true;
                dtpToDate.Label = "<=";
                dtpToDate.Visible = true;
                dtpFromDate.Format = "MMMM-yyyy";
                dtpToDate.Format = "MMMM-yyyy";
                this.chkPrevyearComp.Visible = false;
            }
            else if ((cboReportType.SelectedValue).ToString() == "S" || (cboReportType.SelectedValue).ToString() == "D"
                     || (cboReportType.SelectedValue).ToString() == "M" || (cboReportType.SelectedValue).ToString() == "L")
            {
                dtpFromDate.TextAreaWidth = 75; dtpToDate.TextAreaWidth = 75;
                this.rgbDateRange.Visible = true;
                dtpFromDate.Label = ">=";
                dtpFromDate.Visible = true;
                dtpToDate.Label = "<=";
                dtpToDate.Visible = true;
                dtpFromDate.Format = SystemClass.General.gblstrDateFormat;
                dtpToDate.Format = SystemClass.General.gblstrDateFormat;
                this.chkPrevyearComp.Visible = false;
            }
        }

        private void cboTranType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!dtpFromDate.IsDisposed)
            {
                GetTranName();
            }
        }

        private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            String strTab = string.Empty;
            String CTab = this.rbnBase.SelectedTab.Name;
            
            int intTabIndex;

            if (CTab != this.rtabView.Name)
            {
                strTab = this.rgbQuery.Tab.Name;
                intTabIndex = this.rbnBase.Tabs.IndexOf(strTab);
                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgbDateRange);
                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgbQuery);
                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgbButtons);
                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgbView);
            }
            switch (CTab)
            {
                case "rtabHome":
                        rtabHome.Groups.Remove(this.rgbView);
                        rtabHome.Groups.Add(this.rgbDateRange);
                        rtabHome.Groups.Add(this.rgbQuery);
                        rtabHome.Groups.Add(this.rgbButtons);
                        rtabHome.Groups.Add(this.rgbView);
                        MonthlyReport = false; QuarterlyReport = false; CumulativeReport = false;
                        SetControls();
                        this.cboReportType.SelectedValue = 'L';
                        RptName = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Product Wise Sales Report" : "Product Wise Purchase Report";
                break;
                case "rtabProductArea":
                        rtabProductArea.Groups.Remove(this.rgbProCategory);
                        rtabProductArea.Groups.Remove(this.rgbArea);
                        rtabProductArea.Groups.Add(this.rgbDateRange);
                        rtabProductArea.Groups.Add(this.rgbQuery);
                        rtabProductArea.Groups.Add(this.rgbButtons);
                        rtabProductArea.Groups.Add(this.rgbProCategory);
                        rtabProductArea.Groups.Add(this.rgbArea);
                        rtabProductArea.Groups.Add(this.rgbView); SetVisReportType(); this.cboReportType.SelectedValue = 'S';
                        RptName = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Product-Area Wise Sales Report" : "Product-Area Wise Purchase Report"; 
                break;
                case "rtabAreaProduct":
                        rtabAreaProduct.Groups.Remove(this.rgbArea);
                        rtabAreaProduct.Groups.Remove(this.rgbProCategory);
                        rtabAreaProduct.Groups.Add(this.rgbDateRange);
                        rtabAreaProduct.Groups.Add(this.rgbQuery);
                        rtabAreaProduct.Groups.Add(this.rgbButtons);
                        rtabAreaProduct.Groups.Add(this.rgbArea);
                        rtabAreaProduct.Groups.Add(this.rgbProCategory);
                        rtabAreaProduct.Groups.Add(this.rgbView); SetVisReportType(); this.cboReportType.SelectedValue = 'S';
                        RptName = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Area-Product Wise Sales Report" : "Area-Product Wise Purchase Report";
                break;
                case "rtabProductStation":
                        rtabProductStation.Groups.Remove(this.rgbProCategory);
                        rtabProductStation.Groups.Remove(this.rgbStation);
                        rtabProductStation.Groups.Add(this.rgbDateRange);
                        rtabProductStation.Groups.Add(this.rgbQuery);
                        rtabProductStation.Groups.Add(this.rgbButtons);
                        rtabProductStation.Groups.Add(this.rgbProCategory);
                        rtabProductStation.Groups.Add(this.rgbStation);
                        rtabProductStation.Groups.Add(this.rgbView); SetVisReportType(); this.cboReportType.SelectedValue = 'S';
                        RptName = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Product-Station Wise Sales Report" : "Product-Station Wise Purchase Report";
                break;
                case "rtabStationProduct":
                        rtabStationProduct.Groups.Remove(this.rgbStation);
                        rtabStationProduct.Groups.Remove(this.rgbProCategory);
                        rtabStationProduct.Groups.Add(this.rgbDateRange);
                        rtabStationProduct.Groups.Add(this.rgbQuery);
                        rtabStationProduct.Groups.Add(this.rgbButtons);
                        rtabStationProduct.Groups.Add(this.rgbStation);
                        rtabStationProduct.Groups.Add(this.rgbProCategory);
                        rtabStationProduct.Groups.Add(this.rgbView); SetVisReportType(); this.cboReportType.SelectedValue = 'S';
                        RptName = ((ProdCusWsSalesRptType.Contains("Sales")) == true) ? "Station-Product Wise Sales Report" : "Station-Product Wise Purchase Report";
                break;
            }
        }

        private void SetVisReportType()
        {
            MonthlyReport = true; QuarterlyReport = true; CumulativeReport = true; String strSelR = ((cboReportType.SelectedValue).ToString());
            SetControls(); cboReportType.SelectedValue = strSelR;
        }

        void cboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!dtpFromDate.IsDisposed)
            {SetControlsOnReportType();}
        }

        private void rtgbStatReferBy_PressedChanged(object sender, EventArgs e)
        {PressChanged(this.rtgbStatReferBy, StationList, "ReferBy");}
        private void rtgbReferBy_PressedChanged(object sender, EventArgs e)
        {PressChanged(this.rtgbReferBy, AreaList, "ReferBy");}
        private void rtgbStatVendor_PressedChanged(object sender, EventArgs e)
        {PressChanged(this.rtgbStatVendor, StationList, "Party");}
        private void rtgbVendor_PressedChanged(object sender, EventArgs e)
        {PressChanged(this.rtgbVendor, AreaList, "Party");}

        private void GroupingData(C1.Win.C1FlexGrid.SortFlags order, ref int i , ref string SortString, string[] GroupOn)
        {
            if (GroupOn[0] != null)
            {
                int TotalCols = 16;
                string[] ColTags = new string[TotalCols];
                string[] ColTotal = new string[TotalCols];

                string strLastColName = "";

                if (this.ReportType != 'W' && this.ReportType != 'Q' && this.ReportType != 'C')
                {
                    ColTags = new string[] { "Amount", "TaxAmt", "NetAmt",	"QtyUnit1", "FreeQtyUnit1",	"QtyUnit2", "FreeQtyUnit2",	"QtySellLoose", "FreeQtySellLoose",	"Qty", "FreeQty"};
                    ColTotal = new string[] { "Amount", "TaxAmt", "NetAmt" };
                }
                else
                {
                    int Counter = 0;
                    for (int k = fdgRpt.Cols["ReferBy(Locality)"].SafeIndex + 1; k < fdgRpt.Cols.Count; k++)
                    {
                        ColTags.SetValue(fdgRpt.Cols[k].Name, Counter);
                        ColTotal.SetValue(fdgRpt.Cols[k].Name, Counter);
                        Counter++;
                    }
                }

                foreach (string strCol in GroupOn)
                {
                    if (strCol == null)
                        break;
                    else
                    {
                        if (fdgRpt.Cols.Contains(strCol))
                        {
                            fdgRpt.Cols[strCol].Move(i+1);
                            SortString = SortString + strCol + ",";
                            strLastColName = strCol;
                            i = i + 1;
                        }
                    }
                }
                if ((cboReportType.SelectedValue).ToString() == "D")
                {
                    this.fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                }

                GroupData(fdgRpt, GroupOn, strLastColName, ColTags, ColTotal, true);

                if (this.fdgRpt.Cols.Contains("EntryNo"))
                {
                    this.fdgRpt.SubTotalOnStringValue(GroupOn, "EntryNo", this.ExtraPartyCols);
                    this.fdgRpt.SubTotalOnStringValue(GroupOn, "EntryNo", this.ExtraEntryNoCols);
                }
                if (this.fdgRpt.Cols.Contains("NameToDisplay") && strLastColName =="NameToDisplay")
                {
                    this.fdgRpt.SubTotalOnStringValue(GroupOn, "NameToDisplay", this.ExtraProdCols);
                }
            }
        }

        private void SetVisColsForProdWiseReport()
        {
            if (this.ReportType != 'W' && this.ReportType != 'Q' && this.ReportType != 'C')
            {
                if (this.ReportType == 'L')
                {
                    if (this.fdgRpt.Cols.Contains("Batch"))
                    {
                        this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                        this.fdgRpt.Cols["Batch"].WidthDisplay = 100;
                    }
                    if (this.fdgRpt.Cols.Contains("Color"))
                    {
                        this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
                        this.fdgRpt.Cols["Color"].WidthDisplay = 100;
                    }
                    if (this.fdgRpt.Cols.Contains("MRP"))
                    {
                        this.fdgRpt.Cols["MRP"].WidthDisplay = 100;
                    }
                    if (this.fdgRpt.Cols.Contains("Qty"))
                        this.fdgRpt.Cols["Qty"].WidthDisplay = 80;
                    if (this.fdgRpt.Cols.Contains("FreeQty"))
                        this.fdgRpt.Cols["FreeQty"].WidthDisplay = 80;
                        
                    if (this.fdgRpt.Cols.Contains("ID"))
                        {this.fdgRpt.Cols["ID"].Visible = false;}
                    if (this.fdgRpt.Cols.Contains("FKSeriesID"))
                        {this.fdgRpt.Cols["FKSeriesID"].Visible = false;}
                }

                if (this.ReportType == 'M')
                {
                    if (this.fdgRpt.Cols.Contains("EntrydateMonthID"))
                        {this.fdgRpt.Cols["EntrydateMonthID"].Visible = false;}
                    if (this.fdgRpt.Cols.Contains("EntrydateYearID"))
                        {this.fdgRpt.Cols["EntrydateYearID"].Visible = false;}
                    if (this.fdgRpt.Cols.Contains("ID"))
                        {this.fdgRpt.Cols["ID"].Visible = false;}
                }

                if (this.fdgRpt.Cols.Contains("ReferBy(Region)"))
                    {this.fdgRpt.Cols["ReferBy(Region)"].Visible = false;}
                if (this.fdgRpt.Cols.Contains("ReferBy(Area)"))
                    {this.fdgRpt.Cols["ReferBy(Area)"].Visible = false;}
                if (this.fdgRpt.Cols.Contains("ReferBy(Locality)"))
                    {this.fdgRpt.Cols["ReferBy(Locality)"].Visible = false;}
                if (this.fdgRpt.Cols.Contains("TranAlias"))
                    {this.fdgRpt.Cols["TranAlias"].Visible = false;}
                if (this.fdgRpt.Cols.Contains("PartyReferBy"))
                    {this.fdgRpt.Cols["PartyReferBy"].Visible = false;}
                if (this.fdgRpt.Cols.Contains("LotDisc"))
                    {this.fdgRpt.Cols["LotDisc"].Visible = false;}
                if (this.fdgRpt.Cols.Contains("FreeQty"))
                    {this.fdgRpt.Cols["FreeQty"].Visible = false;}
                if (this.fdgRpt.Cols.Contains("EntryNo"))
                    {this.fdgRpt.Cols["EntryNo"].Visible = true;}
                if (this.fdgRpt.Cols.Contains("EntryDate"))
                    { this.fdgRpt.Cols["EntryDate"].Visible = true; }
                if (this.fdgRpt.Cols.Contains("Rate"))
                    { this.fdgRpt.Cols["Rate"].Visible = true; }
                if (this.fdgRpt.Cols.Contains("TradeDisc"))
                    {this.fdgRpt.Cols["TradeDisc"].Visible = true;}
                if (this.fdgRpt.Cols.Contains("NetAmt"))
                { this.fdgRpt.Cols["NetAmt"].Visible = true; }
            }
            else
            {
                this.fdgRpt.Cols["MarketingCo"].Visible = false;
                this.fdgRpt.Cols["ManufacturingCo"].Visible = false;
                this.fdgRpt.Cols["Category"].Visible = false;
                this.fdgRpt.Cols["Brand"].Visible = false;
                this.fdgRpt.Cols["Region"].Visible = false;
                this.fdgRpt.Cols["ProdAlias"].Visible = false;
                this.fdgRpt.Cols["Area"].Visible = false;
                this.fdgRpt.Cols["Station"].Visible = false;
                this.fdgRpt.Cols["Locality"].Visible = false;
                this.fdgRpt.Cols["Country"].Visible = false;
                this.fdgRpt.Cols["Strength"].Visible = false;
                this.fdgRpt.Cols["State"].Visible = false;
                this.fdgRpt.Cols["District"].Visible = false;
                this.fdgRpt.Cols["Account"].Visible = false;
                this.fdgRpt.Cols["ReferBy"].Visible = false;
                this.fdgRpt.Cols["Product"].Visible = false;
                this.fdgRpt.Cols["SalesPerson"].Visible = false;
                this.fdgRpt.Cols["ShelfID"].Visible = false;
                this.fdgRpt.Cols["Address"].Visible = false;
                this.fdgRpt.Cols["Fax"].Visible = false;
                this.fdgRpt.Cols["Website"].Visible = false;
                this.fdgRpt.Cols["DOB"].Visible = false;
                this.fdgRpt.Cols["Phone"].Visible = false;
                this.fdgRpt.Cols["Mobile"].Visible = false;
                this.fdgRpt.Cols["Email"].Visible = false;
                this.fdgRpt.Cols["DOW"].Visible = false;
                this.fdgRpt.Cols["Party"].Visible = false;
                this.fdgRpt.Cols["PartyAlias"].Visible = false;
                this.fdgRpt.Cols["ReferBy(Region)"].Visible = false;
                this.fdgRpt.Cols["ReferBy(Area)"].Visible = false;
                this.fdgRpt.Cols["ReferBy(Locality)"].Visible = false;
            }
        }

        private void SetCaptionProdWiseReport()
        {
            if (this.fdgRpt.Cols.Contains("ExpiryDate"))
                {this.fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;}
            if (this.fdgRpt.Cols.Contains("EntryDate"))
                {this.fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;}

            if (this.fdgRpt.Cols.Contains("Party"))
            {
                this.fdgRpt.Cols["Party"].Caption = ((ProdCusWsTranName.Contains("Sales")) == true) ? "Customer" : "Vendor";
            }
            if (this.fdgRpt.Cols.Contains("Product"))
            {
                this.fdgRpt.Cols["Product"].Caption = "'Product'";
            }
        }

        private void SetTranName()
        {
            switch ((cboTranType.SelectedValue).ToString())
            {
                case "PSC" :
                    this.ProdCusWsTranType = "PSC";
                    this.ProdCusWsTranName ="Pending Sales Challan";
                    break;
                case "SC" :
                    this.ProdCusWsTranType = "SPSL";
                    this.ProdCusWsTranName ="Sales Challan";
                    break;
                case "PSO" :
                    this.ProdCusWsTranType = "PSO";
                    this.ProdCusWsTranName ="Pending Sales Order";
                    break;
                case "SO" :
                    this.ProdCusWsTranType = "SO_R";
                    this.ProdCusWsTranName ="Sales Order";
                    break;
                case "SR" :
                    this.ProdCusWsTranType = "SR_R";
                    this.ProdCusWsTranName ="Sales Return";
                    break;
                case "SBTR":
                    this.ProdCusWsTranName = "Branch Transfer";
                    break;
                case "SSMP":
                    this.ProdCusWsTranName = "Sample Distribution";
                    break;
                case "SI": case "SISR": case "SIPSC" : case "SIPSCSR":
                    this.ProdCusWsTranType = "SINV";
                    this.ProdCusWsTranName ="Sales";
                    break;
                case "PPC" :
                    this.ProdCusWsTranType = "PPC";
                    this.ProdCusWsTranName ="Pending Purchase Challan";
                    break;
                case "PC" :
                    this.ProdCusWsTranType = "PPSL";
                    this.ProdCusWsTranName ="Purchase Challan";
                    break;
                case "PPO" :
                    this.ProdCusWsTranType = "PPO";
                    this.ProdCusWsTranName ="Pending Purchase Order";
                    break;
                case "PO" :
                    this.ProdCusWsTranType = "PO_R";
                    this.ProdCusWsTranName ="Purchase Order";
                    break;
                case "PR" :
                    this.ProdCusWsTranType = "PR_R";
                    this.ProdCusWsTranName ="Purchase Return";
                    break;
                case "PI" : case "PIPR":  case "PIPPC": case "PIPPCPR":
                    this.ProdCusWsTranType = "PINV";
                    this.ProdCusWsTranName ="Purchase";
                    break;
                case "SCRN" :
                    this.ProdCusWsTranType = "SCRN";
                    this.ProdCusWsTranName ="Sales Credit Note";
                    break;
                case "PDRN" :
                    this.ProdCusWsTranType = "PDRN";
                    this.ProdCusWsTranName ="Purchase Debit Note";
                    break;
                case "PBTR":
                    this.ProdCusWsTranName = "Branch Transfer";
                    break;
                case "PSMP":
                    this.ProdCusWsTranName = "Sample Distribution";
                    break;
            }
        }

        private void GetTranName()
        {
            TranAlias = "";
            ChlnTranAlias = "";
            
            btnSeries.strFilterSeries = "";
            btnSeries.dsSeries = null;
            btnSeries.DocType = "B";

            if (cboTranType.SelectedItem.Contains("Purchase Order"))
            {
                btnSeries.TranAlias = "'PORD','POBK'";
                TranAlias = "PORD";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Debit Note"))
            {
                btnSeries.TranAlias = "'PINV','PDRN'";
                if (cboTranType.SelectedItem.Contains("+"))
                {
                    btnSeries.TranAlias = btnSeries.TranAlias + ",'PRTN'";
                    ChlnTranAlias = "PRTN";
                }
                TranAlias = "PDRN";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Return") && !(cboTranType.SelectedItem.Contains("-")))
            {
                btnSeries.TranAlias = "'PRTN'";
                TranAlias = "PRTN";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Challan") && !(cboTranType.SelectedItem.Contains("+")))
            {
                btnSeries.TranAlias = "'PPSL'";
                TranAlias = "PPSL";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase"))
            {
                btnSeries.TranAlias = "'PGRN','PINV'";
                if (cboTranType.SelectedItem.Contains("-"))
                    btnSeries.TranAlias = btnSeries.TranAlias + ",'PRTN','PDRN'";
                if (cboTranType.SelectedItem.Contains("+"))
                {
                    btnSeries.TranAlias = btnSeries.TranAlias + ",'PPSL'";
                    ChlnTranAlias = "PPSL";
                }
                TranAlias = "PINV";
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SBTR")
            {
                btnSeries.TranAlias = "'SINV'";
                btnSeries.DocType = "T";
                TranAlias = "SINV";
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SSMP")
            {
                btnSeries.TranAlias = "'SINV'";
                btnSeries.DocType = "M";
                TranAlias = "SINV";
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "PBTR")
            {
                btnSeries.TranAlias = "'PINV'";
                btnSeries.DocType = "T";
                TranAlias = "PINV";
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "PSMP")
            {
                btnSeries.TranAlias = "'PINV'";
                btnSeries.DocType = "M";
                TranAlias = "PINV";
            }
            else if (cboTranType.SelectedItem.Contains("Sales Order"))
            {
                btnSeries.TranAlias = "'SORD'";
                TranAlias = "SORD";
            }
            else if (cboTranType.SelectedItem.Contains("Sales Credit Note"))
            {
                btnSeries.TranAlias = "'SINV','SCRN'";
                if (cboTranType.SelectedItem.Contains("+"))
                {
                    btnSeries.TranAlias = btnSeries.TranAlias + ",'SRTN'";
                    ChlnTranAlias = "SRTN";
                }
                TranAlias = "SCRN";
            }
            else if (cboTranType.SelectedItem.Contains("Sales Return") && !(cboTranType.SelectedItem.Contains("-")))
            {
                btnSeries.TranAlias = "'SRTN'";
                TranAlias = "SRTN";
            }
            else if (cboTranType.SelectedItem.Contains("Sales Challan") && !(cboTranType.SelectedItem.Contains("+")))
            {
                btnSeries.TranAlias = "'SPSL'";
                TranAlias = "SPSL";
            }
            else if (cboTranType.SelectedItem.Contains("Sales"))
            {
                btnSeries.TranAlias = "'SGRN','SINV'";
                if (cboTranType.SelectedItem.Contains("-"))
                    btnSeries.TranAlias = btnSeries.TranAlias + ",'SRTN','SCRN'";
                if (cboTranType.SelectedItem.Contains("+"))
                {
                    btnSeries.TranAlias = btnSeries.TranAlias + ",'SPSL'";
                    ChlnTranAlias = "SPSL";
                }
                TranAlias = "SINV";
            }
        }

        private void SetReportHeader()
        {
            this.Text = "";
            if (!IsAnalysis)
            {
                if (this.rbnBase.SelectedTab == rtabProductArea || this.rbnBase.SelectedTab == rtabProductStation)
                {
                    if (this.rgbProCategory.Text != "")
                        this.Text = this.Text + this.rgbProCategory.Text + "/";
                    if (this.rbnBase.SelectedTab == rtabProductArea && this.rgbArea.Text != "")
                        this.Text = this.Text + this.rgbArea.Text + "/";
                    if (this.rbnBase.SelectedTab == rtabProductStation && this.rgbStation.Text != "")
                        this.Text = this.Text + this.rgbStation.Text + "/";
                }
                else if (this.rbnBase.SelectedTab == rtabAreaProduct || this.rbnBase.SelectedTab == rtabStationProduct)
                {
                    if (this.rbnBase.SelectedTab == rtabAreaProduct && this.rgbArea.Text != "")
                        this.Text = this.Text + this.rgbArea.Text + "/";
                    if (this.rbnBase.SelectedTab == rtabStationProduct && this.rgbStation.Text != "")
                        this.Text = this.Text + this.rgbStation.Text + "/";
                    if (this.rgbProCategory.Text != "")
                        this.Text = this.Text + this.rgbProCategory.Text + "/";
                }
                if (this.Text != "")
                    this.Text = this.Text.Substring(0, this.Text.Length - 1);
            }
            else
                this.Text ="Product";
            
            if (this.Text != "")
            {
                this.Text = this.Text + " Wise ";
            }
            this.Text = this.Text + ProdCusWsTranName + ((IsAnalysis == true) ? " Analysis " : "") + "(" + cboReportType.SelectedItem.ToString() + ")";
            this.ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }
        
        private void CopyArrayList(string[] GroupOn, System.Collections.ArrayList MergeArrayList)
        {
            switch (this.rbnBase.SelectedTab.Name)
            {
                case "rtabHome":
                    if (this.ReportType == 'S' || this.ReportType == 'L')
                        GroupOn[0] = "EntryNo";
                    break;
                case "rtabProductArea":
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.AddRange(AreaList);
                    MergeArrayList.CopyTo(GroupOn);
                    if (GroupOn[0] == null) { GroupOn[0] = "NameToDisplay"; }
                    break;
                case "rtabAreaProduct":
                    MergeArrayList.AddRange(AreaList);
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.CopyTo(GroupOn);
                    if (GroupOn[0] == null) { GroupOn[0] = "Party"; }
                    break;
                case "rtabProductStation":
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.CopyTo(GroupOn);
                    if (GroupOn[0] == null) { GroupOn[0] = "NameToDisplay"; }
                    break;
                case "rtabStationProduct":
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.CopyTo(GroupOn);
                    if (GroupOn[0] == null) { GroupOn[0] = "Party"; }
                    break;
            }
            for (int i = 0; i < GroupOn.Length; i++)
            {
                if (GroupOn[i] == null)
                {
                    if (this.ReportType == 'M')
                        GroupOn[i] = "Month";
                    else if (this.ReportType == 'D')
                        GroupOn[i] = "EntryDate";
                    break;
                }
            }
        }

        private void OrderingReport()
        {
            GroupOn = new string[17];
            MergeArrayList = new System.Collections.ArrayList();
            CopyArrayList(GroupOn, MergeArrayList);

            OrderString = "";
            
            if (GroupOn[0] != null)
            {
                foreach (string strValue in GroupOn)
                {
                    if (strValue == null)
                        break;

                    OrderString = (OrderString == string.Empty) ? "" : OrderString + ",";
                    OrderString = OrderString + strValue;
                    
                    if (!(ColumnString.Contains(strValue + ",")))
                    {
                        if (dsProdWiseReport.Columns.Contains(strValue) && dsProdWiseReport.Columns[strValue].ColumnName.Trim() != string.Empty)
                            ColumnString = ColumnString + dsProdWiseReport.Columns[strValue].ColumnName.Trim() + ",";
                    }
                }
            }

            if ((cboReportType.SelectedValue).ToString() == "L")
            {
                if (ColumnString.Contains("EntryDate"))
                    OrderString += ",EntryDate";
                if (ColumnString.Contains("EntryNo"))
                    OrderString += ",FKSeriesID,PKID";
            }
            if ((cboReportType.SelectedValue).ToString() == "M")
            {
                OrderString = OrderString.Replace("Month", "EntryDateYearID,EntryDateMonthID");
                ColumnString += "EntryDateYearID,EntryDateMonthID,";
            }
        }

        public void SetColumnString()
        {
            SetReportHeader();
            ColumnString = "";

            if (this.ReportType == 'C' || this.ReportType == 'W' || this.ReportType == 'Q')
            {
                ColumnString = "NameToDisplay,ProdAlias,Category,Brand,Product,Strength,ShelfID,MarketingCo,ManufacturingCo,ReferBy,SalesPerson,Party,PartyAlias,Address,Phone,"
                              + "Mobile,Fax,Email,Website,DOB,DOW,Account,Station,District,State,Country,Region,Area,Locality,EntryDate,";
            }
            else
                ColumnString = base.SetColumnString();

            if(this.ReportType =='L')
            {
                if (!("," + ColumnString + ",").Contains(",ID,"))
                    ColumnString = ColumnString + "ID,";
                if (!ColumnString.Contains("FKSeriesID"))
                    ColumnString = ColumnString + "FKSeriesID,";
                if (!ColumnString.Contains("TranAlias"))
                    ColumnString = ColumnString + "TranAlias,";
            }
        }
    }
}
