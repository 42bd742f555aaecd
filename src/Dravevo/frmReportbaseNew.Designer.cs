using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravevo
{
    public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
    {
        #region Designer code to generate all Controls. No Events Here...

        public virtual void CreateControls()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportbaseNew));
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.CTMSRptBase = new ZenroLor.BrironexContextMenuStrip("CTMSRptBase", 151, 158);
            this.CTMSItemPreview = new ZenroLor.BrironexToolStripMenuItem("CTMSItemPreview", "Preview", 155, 22);
            this.CTMSItemPrint = new ZenroLor.BrironexToolStripMenuItem("CTMSItemPrint", "Print", 155, 22);
            this.CTMSItemPrintTemplate = new ZenroLor.BrironexToolStripMenuItem("CTMSItemPrintTemplate", "PrintTemplate", 155, 22);
            this.CTMSItemSetColumn = new ZenroLor.BrironexToolStripMenuItem("CTMSItemSetColumn", "Set Grid layout", 155, 22);
            this.CTMSItemEmail = new ZenroLor.BrironexToolStripMenuItem("CTMSItemEmail", "Email", 155, 22);
            this.CTMSItemExport = new ZenroLor.BrironexToolStripMenuItem("CTMSItemExport", "Export", 155, 22);
            this.CTMSItemExcel = new ZenroLor.BrironexToolStripMenuItem("CTMSItemExcel", "Excel", 160, 22);
            this.CTMSItemPdf = new ZenroLor.BrironexToolStripMenuItem("CTMSItemPdf", "PDF", 160, 22);
            this.CTMSItemHTML = new ZenroLor.BrironexToolStripMenuItem("CTMSItemHTML", "HTML", 160, 22);
            this.CTMSItemXML = new ZenroLor.BrironexToolStripMenuItem("CTMSItemXML", "XML", 160, 22);
            this.CTMSItemRTF = new ZenroLor.BrironexToolStripMenuItem("CTMSItemRTF", "RTF", 160, 22);
            this.CTMSItemAdvanceOption = new ZenroLor.BrironexToolStripMenuItem("CTMSItemAdvanceOption", "Advance Option", 160, 22);
            this.CTMSItemGraph = new ZenroLor.BrironexToolStripMenuItem("CTMSItemGraph", "Graph", 155, 22);
            this.CTMSItemLayout = new ZenroLor.BrironexToolStripMenuItem("CTMSItemLayout", "Save Layout", 155, 22);
            this.CTMSItemExit = new ZenroLor.BrironexToolStripMenuItem("CTMSItemExit", "Exit", 155, 22);
            this.CTMSItemFind = new ZenroLor.BrironexToolStripMenuItem("CTMSItemFind", "Find", 155, 22);
            this.CTMSItemRemove = new ZenroLor.BrironexToolStripMenuItem("CTMSItemRemove", "Remove Row", 155, 22);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblFooter = new ZenroLor.BrironexLabel(this.components, 221, 400, 56, 13, "swilLabel1", "lblFooter");
            this.sbRptBase = new ZenroLor.BrironexStatusBar("sbRptBase");
            this.rbnpbRptBase = new C1.Win.C1Ribbon.RibbonProgressBar();
            this.rgbDateRange = new ZenroLor.BrironexRibbonGroup("rgbDateRange", "Date Range", false);
            this.dtpFromDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpToDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.rgb5 = new ZenroLor.BrironexRibbonGroup("rgb5", "", false);
            this.rgb6 = new ZenroLor.BrironexRibbonGroup("rgb6", "", false);
            this.rgbQuery = new ZenroLor.BrironexRibbonGroup("rgbQuery", "", false);
            this.ribbonLabel1 = new ZenroLor.BrironexRibbonLabel("ribbonLabel4", "");
            this.chkShowVirtual = new ZenroLor.BrironexCheckBoxHost("chkShowVirtual", "Virtual Product", false);
            this.ribbonLabel2 = new ZenroLor.BrironexRibbonLabel("ribbonLabel2", "");
            this.cboLocation = new Dravevo.Custom_Controls.cboLocationHost("cboLocation", "Location", 70, 150, false, false);
            this.cboReportType = new ZenroLor.BrironexComboBoxHost("cboReportType", "Report Type", 71, 150, false);
            this.rgb1 = new ZenroLor.BrironexRibbonGroup("rgb1", "", false);
            this.rgb2 = new ZenroLor.BrironexRibbonGroup("rgb2", "", false);
            this.rgb3 = new ZenroLor.BrironexRibbonGroup("rgb3", "", false);
            this.rgb4 = new ZenroLor.BrironexRibbonGroup("rgb4", "", false);
            this.rgbButtons = new ZenroLor.BrironexRibbonGroup("rgbButtons", "", false);
            this.btnProduct = new ZenroLor.BrironexButtonHost("btnProduct", "Product", false);
            this.btnProduct.Width = 70;
            this.btnCustomer = new ZenroLor.BrironexButtonHost("btnCustomer", "Customer", false);
            this.btnCustomer.Width = 70;
            this.btnManufacturer = new ZenroLor.BrironexButtonHost("btnManufacturer", "Manufacturer", false);
            this.btnManufacturer.Width = 90;
            this.btnAccounts = new ZenroLor.BrironexButtonHost("btnAccounts", "Accounts", false);
            this.btnAccounts.Width = 70;
            this.btnReferBy = new ZenroLor.BrironexButtonHost("btnReferBy", "Refer By", false);
            this.btnReferBy.Width = 70;
            this.btnSeries = new Dravevo.Custom_Controls.rbtnSeriesFilter("btnSeries", "Series", false);
            this.btnSeries.Width = 70;
            this.btnSalesPerson = new Dravevo.Custom_Controls.btnSalesPersonFilterNew("btnSalesPerson", "Sales Person", false);
            this.btnSalesPerson.Width = 78;
            this.btnVendor = new ZenroLor.BrironexButtonHost("btnVendor", "Vendor", false);
            this.btnVendor.Width = 70;
            this.rgbView = new ZenroLor.BrironexRibbonGroup("rgbView", "", true);
            this.btnView = new ZenroLor.BrironexRibbonButton("btnView", "View", "Alt+W", "View(<i><u>Alt+W</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText, global::Dravevo.Properties.Resources.FormView, global::Dravevo.Properties.Resources.FormView);
            this.btnFind = new ZenroLor.BrironexRibbonButton("btnFind", "Find", "Alt+F", "Find(<i><u>Alt+F</u></i>)", global::Dravevo.Properties.Resources.Find, global::Dravevo.Properties.Resources.Find);
            this.btnInfo = new ZenroLor.BrironexRibbonButton("btnInfo", "", "Alt+I", "Information(<i><u>Alt+I</u></i>))", (System.Drawing.Image)(resources.GetObject("btnInfo.SmallImage")), (System.Drawing.Image)(resources.GetObject("btnInfo.SmallImage")));
            this.btnExit = new ZenroLor.BrironexRibbonButton("btnExit", "", "", "Exit", global::Dravevo.Properties.Resources.imagesCAROQB8MNew, global::Dravevo.Properties.Resources.imagesCAROQB8MNew);
            this.tsbPrint = new ZenroLor.BrironexRibbonButton("tsbPrint", "Print", "Alt+P", "Print the Report(<i><u>Alt+P</u></i>)", global::Dravevo.Properties.Resources.Print1, global::Dravevo.Properties.Resources.Print1);
            this.tsbPrintTemplate = new ZenroLor.BrironexRibbonButton("tsbPrintTemplate", "Print Template", "Alt+N", "Print Template(<i><u>Alt+N</u></i>)", global::Dravevo.Properties.Resources.New21, global::Dravevo.Properties.Resources.New21);
            this.tsbPreview = new ZenroLor.BrironexRibbonButton("tsbPreview", "Preview", "Alt+V", "Preview The Report(<i><u>Alt+V</u></i>)", global::Dravevo.Properties.Resources.Preview, global::Dravevo.Properties.Resources.Preview);
            this.tsbSaveColumn = new ZenroLor.BrironexRibbonButton("tsbSaveColumn", "Save Layout", "Alt+L", "Save Layout(<i><u>Alt+L</u></i>)", global::Dravevo.Properties.Resources.SaveLayout, global::Dravevo.Properties.Resources.SaveLayout);
            this.tsbSetGridLayout = new ZenroLor.BrironexRibbonButton("tsbSetGridLayout", "Set Grid Layout", "Alt+G", "Set Grid Layout(<i><u>Alt+G</u></i>)", global::Dravevo.Properties.Resources.SetGridLayout, global::Dravevo.Properties.Resources.SetGridLayout);
            this.tsbPrintOption = new ZenroLor.BrironexRibbonButton("tsbPrintOption", "Print Option", "Alt+O", "Print Option(<i><u>Alt+O</u></i>)", global::Dravevo.Properties.Resources.PrintOptions, global::Dravevo.Properties.Resources.PrintOptions);
            this.tsbEmail = new ZenroLor.BrironexRibbonButton("tsbEmail", "Email", "Alt+A", "Email(<i><u>Alt+A</u></i>)", global::Dravevo.Properties.Resources.CancelChanges, global::Dravevo.Properties.Resources.CancelChanges);
            this.tsbExport = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.tsbExportExcel = new ZenroLor.BrironexRibbonButton("tsbExportExcel", "Excel", "", "");
            this.tsbExportPDF = new ZenroLor.BrironexRibbonButton("tsbExportPDF", "PDF", "", "");
            this.tsbExportHTML = new ZenroLor.BrironexRibbonButton("tsbExportHTML", "HTML", "", "");
            this.tsbExportXML = new ZenroLor.BrironexRibbonButton("tsbExportXML", "XML", "", "");
            this.tsbExportRTF = new ZenroLor.BrironexRibbonButton("tsbExportRTF", "RTF", "", "");
            this.tsbExportAdvanceOptions = new ZenroLor.BrironexRibbonButton("tsbExportAdvanceOptions", "Advance Options", "", "");
            this.rtabView = new ZenroLor.BrironexRibbonTab("rtabView", "&2.View");
            this.tsRptBase = new ZenroLor.BrironexRibbonGroup("tsRptBase", "", true);
            this.rbtnFind = new ZenroLor.BrironexRibbonButton("rbtnFind", "Find", "Alt+F", "Find (<i><u>Alt+F</u></i>)", global::Dravevo.Properties.Resources.Find, global::Dravevo.Properties.Resources.Find);
            this.pbRpt = new ZenroLor.BrironexProgressBar(this.components);
            this.dtpDateModified1 = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.txtSeries2 = new ZenroLor.BrironexRibbonTextBox("txtSeries2", "", -1, 80, false);
            this.txtEntry2 = new ZenroLor.BrironexRibbonTextBox("txtEntry2", "", -1, 80, false);
            
            // 
            // btnProduct
            // 
            this.btnProduct.ToolTip = "Product Filter";
            
            // 
            // btnCustomer
            // 
            this.btnCustomer.ToolTip = "Customer Filter";
            // 
            // btnSeries
            // 
            this.btnSeries.ToolTip = "Series Filter";
            // 
            // btnVendor
            // 
            this.btnVendor.ToolTip = "Vendor Filter";
            
            
         this.rsbUpload = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.rbtnUploadExcel = new ZenroLor.BrironexRibbonButton("rbtnUploadExcel", "Excel", "", "");
            this.rbtnUploadXML = new ZenroLor.BrironexRibbonButton("rbtnUploadXML", "XML", "", "");
            this.rbtnUploadRTF = new ZenroLor.BrironexRibbonButton("rbtnUploadRTF", "RTF", "", "");
            this.rbtnUploadPDF = new ZenroLor.BrironexRibbonButton("rbtnUploadPDF", "PDF", "", "");
            this.rbtnUploadHTML = new ZenroLor.BrironexRibbonButton("rbtnUploadHTML", "HTML", "", "");
         
         this.rsbUpload.Name = "rbtnUpload";
         this.rsbUpload.Text = "Upload";
         this.rsbUpload.ToolTip = "Upload(<i><u>Alt+U</u></i>)";
         this.rsbUpload.LargeImage = global::Dravevo.Properties.Resources.OpenVoucher;
         this.rsbUpload.SmallImage = global::Dravevo.Properties.Resources.OpenVoucher;
           
            this.cboFormat = new Dravevo.Custom_Controls.cboPrintFormatHost("cboFormat", "Format File", 60, 150, true);
            this.rbtnPrintFormat = new ZenroLor.BrironexRibbonButton("rbtnPrintFormat", "Print Format", "Ctrl+F", "Print Format(<i><u>Ctrl+F</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText, global::Dravevo.Properties.Resources.ChangeTaxType, global::Dravevo.Properties.Resources.ChangeTaxType);
            this.rbtnPrintFormat.Click += new System.EventHandler(this.rbtnPrintFormat_Click);
            this.rgbFormat = new ZenroLor.BrironexRibbonGroup("rgbFormat", "");
            this.tsmNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNormal.Text = "Close Graph";
            this.tsmNormal.Click += new System.EventHandler(tsmNormal_Click);

            this.cmsChart = new System.Windows.Forms.ContextMenuStrip();
            this.cmsChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmNormal });

            this.tsbChart = new C1.Win.C1Ribbon.RibbonSplitButton("Chart", global::Dravevo.Properties.Resources.Draft3);
            this.tsbChart.Click += new System.EventHandler(this.tsbChart_Click);

            this.tsbChartType = new C1.Win.C1Ribbon.RibbonSplitButton("Chart Type");

            this.tsbPalette = new C1.Win.C1Ribbon.RibbonSplitButton("Palette");


            this.btnShowTitle = new ZenroLor.BrironexRibbonToggleButton();
            this.btnShowTitle.Text = "Show Title";
            this.btnShowTitle.Click += new System.EventHandler(btnShowTitle_Click);

            this.btnShowGridLines = new ZenroLor.BrironexRibbonToggleButton();
            this.btnShowGridLines.Text = "Show Gridlines";
            this.btnShowGridLines.Click += new System.EventHandler(btnShowGridLines_Click);

            this.btnStacked = new ZenroLor.BrironexRibbonToggleButton();
            this.btnStacked.Text = "Stacked";
            this.btnStacked.Click += new System.EventHandler(btnStacked_Click);

            this.btnTotalOnly = new ZenroLor.BrironexRibbonToggleButton();
            this.btnTotalOnly.Text = "Totals Only";
            this.btnTotalOnly.Click += new System.EventHandler(btnTotalOnly_Click);


            this.btnChartBar = new ZenroLor.BrironexRibbonToggleButton();
            this.btnChartBar.Text = "Bar";
            this.btnChartBar.Click += new System.EventHandler(btnChartBar_Click);

            this.btnChartColumn = new ZenroLor.BrironexRibbonToggleButton();
            this.btnChartColumn.Text = "Column";
            this.btnChartColumn.Click += new System.EventHandler(btnChartColumn_Click);

            this.btnChartArea = new ZenroLor.BrironexRibbonToggleButton();
            this.btnChartArea.Text = "Area";
            this.btnChartArea.Click += new System.EventHandler(btnChartArea_Click);

            this.btnChartLine = new ZenroLor.BrironexRibbonToggleButton();
            this.btnChartLine.Text = "Line";
            this.btnChartLine.Click += new System.EventHandler(btnChartLine_Click);

            this.btnChartScatter = new ZenroLor.BrironexRibbonToggleButton();
            this.btnChartScatter.Text = "Scatter";
            this.btnChartScatter.Click += new System.EventHandler(btnChartScatter_Click);

            this.btnChartPie = new ZenroLor.BrironexRibbonToggleButton();
            this.btnChartPie.Text = "Pie";
            this.btnChartPie.Click += new System.EventHandler(btnChartPie_Click);

            this.btnStanderd = new ZenroLor.BrironexRibbonToggleButton();
            this.btnStanderd.Text = "Standard";
            this.btnStanderd.Click += new System.EventHandler(btnStanderd_Click);

            this.btnOffice = new ZenroLor.BrironexRibbonToggleButton();
            this.btnOffice.Text = "Office";
            this.btnOffice.Click += new System.EventHandler(btnOffice_Click);

            this.btnGrayScale = new ZenroLor.BrironexRibbonToggleButton();
            this.btnGrayScale.Text = "GrayScale";
            this.btnGrayScale.Click += new System.EventHandler(btnGrayScale_Click);

            this.btnApex = new ZenroLor.BrironexRibbonToggleButton();
            this.btnApex.Text = "Apex";
            this.btnApex.Click += new System.EventHandler(btnApex_Click);

            this.btnAspect = new ZenroLor.BrironexRibbonToggleButton();
            this.btnAspect.Text = "Aspect";
            this.btnAspect.Click += new System.EventHandler(btnAspect_Click);

            this.btnCivic = new ZenroLor.BrironexRibbonToggleButton();
            this.btnCivic.Text = "Civic";
            this.btnCivic.Click += new System.EventHandler(btnCivic_Click);

            this.btnConcourse = new ZenroLor.BrironexRibbonToggleButton();
            this.btnConcourse.Text = "Concourse";
            this.btnConcourse.Click += new System.EventHandler(btnConcourse_Click);

            this.btnEquity = new ZenroLor.BrironexRibbonToggleButton();
            this.btnEquity.Text = "Equity";
            this.btnEquity.Click += new System.EventHandler(btnEquity_Click);

            this.btnFlow = new ZenroLor.BrironexRibbonToggleButton();
            this.btnFlow.Text = "Flow";
            this.btnFlow.Click += new System.EventHandler(btnFlow_Click);

            this.btnFoundry = new ZenroLor.BrironexRibbonToggleButton();
            this.btnFoundry.Text = "Foundry";
            this.btnFoundry.Click += new System.EventHandler(btnFoundry_Click);

            this.btnMedian = new ZenroLor.BrironexRibbonToggleButton();
            this.btnMedian.Text = "Median";
            this.btnMedian.Click += new System.EventHandler(btnMedian_Click);

            this.btnMetro = new ZenroLor.BrironexRibbonToggleButton();
            this.btnMetro.Text = "Metro";
            this.btnMetro.Click += new System.EventHandler(btnMetro_Click);

            this.btnModule = new ZenroLor.BrironexRibbonToggleButton();
            this.btnModule.Text = "Module";
            this.btnModule.Click += new System.EventHandler(btnModule_Click);

            this.btnOpulent = new ZenroLor.BrironexRibbonToggleButton();
            this.btnOpulent.Text = "Opulent";
            this.btnOpulent.Click += new System.EventHandler(btnOpulent_Click);

            this.btnOriel = new ZenroLor.BrironexRibbonToggleButton();
            this.btnOriel.Text = "Oriel";
            this.btnOriel.Click += new System.EventHandler(btnOriel_Click);

            this.btnOrigin = new ZenroLor.BrironexRibbonToggleButton();
            this.btnOrigin.Text = "Origin";
            this.btnOrigin.Click += new System.EventHandler(btnOrigin_Click);

            this.btnPaper = new ZenroLor.BrironexRibbonToggleButton();
            this.btnPaper.Text = "Paper";
            this.btnPaper.Click += new System.EventHandler(btnPaper_Click);

            this.btnSolstice = new ZenroLor.BrironexRibbonToggleButton();
            this.btnSolstice.Text = "Solstice";
            this.btnSolstice.Click += new System.EventHandler(btnSolstice_Click);

            this.btnTechnic = new ZenroLor.BrironexRibbonToggleButton();
            this.btnTechnic.Text = "Technic";
            this.btnTechnic.Click += new System.EventHandler(btnTechnic_Click);

            this.btnTrek = new ZenroLor.BrironexRibbonToggleButton();
            this.btnTrek.Text = "Trek";
            this.btnTrek.Click += new System.EventHandler(btnTrek_Click);

            this.btnUrban = new ZenroLor.BrironexRibbonToggleButton();
            this.btnUrban.Text = "Urban";
            this.btnUrban.Click += new System.EventHandler(btnUrban_Click);

            this.btnVerve = new ZenroLor.BrironexRibbonToggleButton();
            this.btnVerve.Text = "Verve";
            this.btnVerve.Click += new System.EventHandler(btnVerve_Click);

            this.tsbChart.Items.Add(tsbChartType);
            this.tsbChart.Items.Add(tsbPalette);
            this.tsbChart.Items.Add(btnShowTitle);
            this.tsbChart.Items.Add(btnShowGridLines);
            this.tsbChart.Items.Add(btnStacked);
            this.tsbChart.Items.Add(btnTotalOnly);

            this.tsbChartType.Items.Add(btnChartBar);
            this.tsbChartType.Items.Add(btnChartColumn);
            this.tsbChartType.Items.Add(btnChartArea);
            this.tsbChartType.Items.Add(btnChartLine);
            this.tsbChartType.Items.Add(btnChartScatter);
            this.tsbChartType.Items.Add(btnChartPie);

            this.tsbPalette.Items.Add(btnStanderd);
            this.tsbPalette.Items.Add(btnOffice);
            this.tsbPalette.Items.Add(btnGrayScale);
            this.tsbPalette.Items.Add(btnApex);
            this.tsbPalette.Items.Add(btnAspect);
            this.tsbPalette.Items.Add(btnCivic);
            this.tsbPalette.Items.Add(btnConcourse);
            this.tsbPalette.Items.Add(btnEquity);
            this.tsbPalette.Items.Add(btnFlow);
            this.tsbPalette.Items.Add(btnFoundry);
            this.tsbPalette.Items.Add(btnMedian);
            this.tsbPalette.Items.Add(btnMetro);
            this.tsbPalette.Items.Add(btnModule);
            this.tsbPalette.Items.Add(btnOpulent);
            this.tsbPalette.Items.Add(btnOriel);
            this.tsbPalette.Items.Add(btnOrigin);
            this.tsbPalette.Items.Add(btnPaper);
            this.tsbPalette.Items.Add(btnSolstice);
            this.tsbPalette.Items.Add(btnTechnic);
            this.tsbPalette.Items.Add(btnTrek);
            this.tsbPalette.Items.Add(btnUrban);
            this.tsbPalette.Items.Add(btnVerve);

            this.SuspendLayout();
            this.rbnBase.Tabs.Add(this.rtabView);
            
            // 
            // rbnqatBase
            // 
            this.rbnqatBase.ItemLinks.Add(this.tsbPrint);
            this.rbnqatBase.ItemLinks.Add(this.tsbPrintTemplate);
            this.rbnqatBase.ItemLinks.Add(this.tsbPreview);
            this.rbnqatBase.ItemLinks.Add(this.tsbSaveColumn);
            this.rbnqatBase.ItemLinks.Add(this.tsbSetGridLayout);
            this.rbnqatBase.ItemLinks.Add(this.tsbPrintOption);
            this.rbnqatBase.ItemLinks.Add(this.tsbChart);
            this.rbnqatBase.ItemLinks.Add(this.tsbEmail);
            this.rbnqatBase.ItemLinks.Add(this.tsbExport);
            this.rbnqatBase.ItemLinks.Add(this.rsbUpload);
            
            // 
            // rtabHome
            // 
            this.rtabHome.Groups.Add(this.rgbDateRange);
            this.rtabHome.Groups.Add(this.rgb5);
            this.rtabHome.Groups.Add(this.rgb6);
            this.rtabHome.Groups.Add(this.rgbQuery);
            this.rtabHome.Groups.Add(this.rgb1);
            this.rtabHome.Groups.Add(this.rgb2);
            this.rtabHome.Groups.Add(this.rgb3);
            this.rtabHome.Groups.Add(this.rgbButtons);
            this.rtabHome.Groups.Add(this.rgb4);
            this.rtabHome.Groups.Add(this.rgbView);
            
            this.gbBase.Controls.Add(this.pbRpt);
            this.gbBase.Controls.Add(this.chtBase);
                        
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            this.rgbFormat.Items.Add(this.cboFormat);
            this.rgbFormat.Items.Add(this.rbtnPrintFormat);
            this.rgbView.Items.Add(this.btnView);
            this.rgbView.Items.Add(this.tsbChart);
            // 
            // rtabView
            // 
            this.rtabView.Groups.Add(this.tsRptBase);
            this.rtabView.Groups.Add(this.rgbFormat);
            // 
            // sbRptBase
            // 
            this.sbRptBase.RightPaneItems.Add(this.rbnpbRptBase);
            // 
            // rgbDateRange
            // 
            this.rgbDateRange.FontPadding = C1.Win.C1Ribbon.FontPadding.Small;
            this.rgbDateRange.Items.Add(this.dtpFromDate);
            this.rgbDateRange.Items.Add(this.dtpToDate);
            // 
            // rgbQuery
            // 
            this.rgbQuery.Items.Add(this.chkShowVirtual);
            this.rgbQuery.Items.Add(this.cboLocation);
            this.rgbQuery.Items.Add(this.cboReportType);
            // 
            // rgbButtons
            // 
            
            this.rgbButtons.Items.Add(this.btnProduct);
            this.rgbButtons.Items.Add(this.btnCustomer);
            this.rgbButtons.Items.Add(this.btnManufacturer);
            this.rgbButtons.Items.Add(this.btnAccounts);
            this.rgbButtons.Items.Add(this.btnReferBy);
            this.rgbButtons.Items.Add(this.btnSeries);
            this.rgbButtons.Items.Add(this.btnSalesPerson);
            this.rgbButtons.Items.Add(this.btnVendor);
            // 
            // tsbExport
            // 
            this.tsbExport.Items.Add(this.tsbExportExcel);
            this.tsbExport.Items.Add(this.tsbExportPDF);
            this.tsbExport.Items.Add(this.tsbExportXML);
            this.tsbExport.Items.Add(this.tsbExportHTML);
            this.tsbExport.Items.Add(this.tsbExportRTF);
            this.tsbExport.Items.Add(this.tsbExportAdvanceOptions);
            // 
            // tsRptBase
            // 
            this.tsRptBase.Items.Add(this.tsbPrint);
            this.tsRptBase.Items.Add(this.tsbPrintTemplate);
            this.tsRptBase.Items.Add(this.tsbPreview);
            this.tsRptBase.Items.Add(this.tsbSaveColumn);
            this.tsRptBase.Items.Add(this.tsbSetGridLayout);
            this.tsRptBase.Items.Add(this.tsbPrintOption);
            this.tsRptBase.Items.Add(this.tsbEmail);
            this.tsRptBase.Items.Add(this.rbtnFind);
            this.tsRptBase.Items.Add(this.tsbExport);
            this.tsRptBase.Items.Add(this.rsbUpload);
            // 
            // rsbUpload
            // 
            this.rsbUpload.Items.Add(this.rbtnUploadExcel);
            this.rsbUpload.Items.Add(this.rbtnUploadXML);
            this.rsbUpload.Items.Add(this.rbtnUploadPDF);
            this.rsbUpload.Items.Add(this.rbtnUploadRTF);
            this.rsbUpload.Items.Add(this.rbtnUploadHTML);
            
            // 
            // dlgSave
            // 
            this.dlgSave.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgSave_FileOk);
            // 
            // CTMSItemPreview
            // 
            this.CTMSItemPreview.Click += new System.EventHandler(this.CTMSItemPreview_Click);
            // 
            // CTMSItemPrint
            // 
            this.CTMSItemPrint.Click += new System.EventHandler(this.CTMSItemPrint_Click);
            // 
            // CTMSItemPrintTemplate
            // 
            this.CTMSItemPrintTemplate.Click += new System.EventHandler(this.CTMSItemPrintTemplate_Click);
            // 
            // CTMSItemSetColumn
            // 
            this.CTMSItemSetColumn.Click += new System.EventHandler(this.CTMSItemSetColumn_Click);
            //
            // CTMSItemLayout
            //
            this.CTMSItemLayout.Click += new System.EventHandler(this.CTMSItemLayout_Click);
            // 
            // CTMSItemEmail
            // 
            this.CTMSItemEmail.Click += new System.EventHandler(this.CTMSItemEmail_Click);
            // 
            // CTMSItemExcel
            // 
            this.CTMSItemExcel.Click += new System.EventHandler(this.CTMSItemExcel_Click);
            // 
            // CTMSItemPdf
            // 
            this.CTMSItemPdf.Click += new System.EventHandler(this.CTMSItemPdf_Click);
            // 
            // CTMSItemHTML
            // 
            this.CTMSItemHTML.Click += new System.EventHandler(this.CTMSItemHTML_Click);
            // 
            // CTMSItemXML
            // 
            this.CTMSItemXML.Click += new System.EventHandler(this.CTMSItemXML_Click);
            // 
            // CTMSItemRTF
            // 
            this.CTMSItemRTF.Click += new System.EventHandler(this.CTMSItemRTF_Click);
            // 
            // CTMSItemAdvanceOption
            // 
            this.CTMSItemAdvanceOption.Click += new System.EventHandler(this.CTMSItemAdvanceOption_Click);
            // 
            // CTMSItemGraph
            // 
            this.CTMSItemGraph.Click += new System.EventHandler(this.CTMSItemGraph_Click);
            // 
            // CTMSItemExit
            // 
            this.CTMSItemExit.Click += new System.EventHandler(this.CTMSItemExit_Click);
            // 
            // CTMSItemFind
            // 
            this.CTMSItemFind.Click += new System.EventHandler(this.CTMSItemFind_Click);
            // 
            // btnProduct
            // 
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnManufacturer
            // 
            this.btnManufacturer.Click += new System.EventHandler(this.btnManufacturer_Click);
            // 
            // btnAccounts
            // 
            this.btnAccounts.Click += new System.EventHandler(this.btnAccounts_Click);
            // 
            // btnReferBy
            // 
            this.btnReferBy.Click += new System.EventHandler(this.btnReferBy_Click);
            // 
            // btnVendor
            // 
            this.btnVendor.Click += new System.EventHandler(this.btnVendor_Click);
            // 
            // btnView
            // 
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnFind
            // 
            this.btnFind.Click += new System.EventHandler(this.FindData);
            // 
            // btnExit
            // 
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPrintTemplate
            // 
            this.tsbPrintTemplate.Click += new System.EventHandler(this.tsbPrintTemplate_Click);
            // 
            // tsbPreview
            // 
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tsbSaveColumn
            // 
            this.tsbSaveColumn.Click += new System.EventHandler(this.tsbSaveColumn_Click);
            // 
            // tsbSetGridLayout
            // 
            this.tsbSetGridLayout.Click += new System.EventHandler(this.tsbSetGridLayout_Click);
            // 
            // tsbPrintOption
            // 
            this.tsbPrintOption.Click += new System.EventHandler(this.tsbPrintOption_Click);
            // 
            // tsbEmail
            // 
            this.tsbEmail.Click += new System.EventHandler(this.tsbEmail_Click);
            // 
            // tsbExportExcel
            // 
            this.tsbExportExcel.Click += new System.EventHandler(this.tsbExportExcel_Click);
            // 
            // tsbExportPDF
            // 
            this.tsbExportPDF.Click += new System.EventHandler(this.tsbExportPDF_Click);
            // 
            // tsbExportHTML
            // 
            this.tsbExportHTML.Click += new System.EventHandler(this.tsbExportHTML_Click);
            // 
            // tsbExportXML
            // 
            this.tsbExportXML.Click += new System.EventHandler(this.tsbExportXML_Click);
            // 
            // tsbExportRTF
            // 
            this.tsbExportRTF.Click += new System.EventHandler(this.tsbExportRTF_Click);
            // 
            // tsbExportAdvanceOptions
            // 
            this.tsbExportAdvanceOptions.Click += new System.EventHandler(this.tsbExportAdvanceOptions_Click);
            // 
            // rbtnFind
            // 
            this.rbtnFind.Click += new System.EventHandler(this.rbtnFind_Click);
            // 
            // chkShowVirtual
            // 
            ((ZenroLor.BrironexCheckBox)this.chkShowVirtual.Control).CheckedChanged += new System.EventHandler(this.chkShowVirtual_CheckedChanged);
            // 
            // rbtnUploadExcel
            // 
            this.rbtnUploadExcel.Click += new System.EventHandler(this.rbtnUploadExcel_Click);
            // 
            // rbtnUploadRTF
            // 
            this.rbtnUploadRTF.Click += new System.EventHandler(this.rbtnUploadRTF_Click);
            // 
            // rbtnUploadXML
            // 
            this.rbtnUploadXML.Click += new System.EventHandler(this.rbtnUploadXML_Click);
            // 
            // rbtnUploadPDF
            // 
            this.rbtnUploadPDF.Click += new System.EventHandler(this.rbtnUploadPDF_Click);
            // 
            // rbtnUploadHTML
            // 
            this.rbtnUploadHTML.Click += new System.EventHandler(this.rbtnUploadHTML_Click);
            // 
            // CTMSItemRemove
            // 
            this.CTMSItemRemove.Click += new System.EventHandler(this.CTMSItemRemove_Click);
            // 
            // rgbHome
            // 
            this.rgbHome.Visible = false;
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // CTMSRptBase
            // 
            this.CTMSRptBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CTMSItemPrint,
            this.CTMSItemPrintTemplate,
            this.CTMSItemPreview,
            this.CTMSItemExport,
            this.CTMSItemEmail,
            this.CTMSItemGraph,
            this.CTMSItemFind,
            this.toolStripSeparator1,
            this.CTMSItemSetColumn,
            this.CTMSItemLayout,
            this.CTMSItemRemove,
            this.toolStripSeparator2,
            this.CTMSItemExit});
            // 
            // CTMSItemExport
            // 
            this.CTMSItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CTMSItemExcel,
            this.CTMSItemPdf,
            this.CTMSItemHTML,
            this.CTMSItemXML,
            this.CTMSItemRTF,
            this.CTMSItemAdvanceOption});
            // 
            // lblFooter
            // 
            this.lblFooter.AutoSize = true;
            this.lblFooter.Visible = false;
            // 
            // rbnpbRptBase
            // 
            this.rbnpbRptBase.Name = "rbnpbRptBase";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Label = ">=";
            this.dtpFromDate.LabelWidth = 20;
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextOnly;
            this.dtpFromDate.TextAreaWidth = 75;
            this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Label = "<=";
            this.dtpToDate.LabelWidth = 20;
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextOnly;
            this.dtpToDate.TextAreaWidth = 75;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // btnView
            // 
            this.btnView.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextOnly;
            // 
            // btnInfo
            // 
            this.btnInfo.ShortcutKeyDisplayString = "Alt+I";
            // 
            // tsbExport
            // 
            this.tsbExport.LargeImage = global::Dravevo.Properties.Resources.Export;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.SmallImage = global::Dravevo.Properties.Resources.Export;
            this.tsbExport.Text = "Export";
            this.tsbExport.ToolTip = "Export(<i><u>Alt+T</u></i>)";
            // 
            // pbRpt
            // 
            this.pbRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.098377F, System.Drawing.FontStyle.Bold);
            this.pbRpt.Location = new System.Drawing.Point(1009, 415);
            this.pbRpt.Margin = new System.Windows.Forms.Padding(4);
            this.pbRpt.Name = "pbRpt";
            this.pbRpt.Size = new System.Drawing.Size(148, 15);
            this.pbRpt.TabIndex = 4;
            
            // 
            // dtpDateModified1
            // 
            this.dtpDateModified1.Name = "dtpDateModified1";
            this.dtpDateModified1.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextOnly;
            this.dtpDateModified1.TextAreaWidth = 80;
            
                       
           
            if(!IsAnalysis)
                CreateReportControls();
            else
                CreateAnalysisControls();
            CreateRibbonControls();

            this.rbnBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.rbnBase.SelectedTabChanged += new EventHandler(this.rbnBase_SelectedTabChanged);
            this.ResumeLayout(); this.PerformLayout();
        }

        private void tsmNormal_Click(object sender, EventArgs e)
        {
            CloseGraph();
        }


        #endregion

        #region ZenroLor
        #region Normal ZenroLor
        #region ToolStripMenuItem
        #endregion

        #region SeparartorControl
        #endregion

        #region CheckBoxControl
        protected ZenroLor.BrironexCheckBox chkToDate;
        protected ZenroLor.BrironexCheckBox chkReset;
        #endregion

        #region BaseControl

        #endregion

        #region ratingControl
        #endregion

        #region C1Ribbonprogressbar
        #endregion

        #region RibbonGroup
        


        #endregion rgb1;

        #region C1RibbonDatePicker
        #endregion

        #region RibbonLabel
        #endregion

        #region ButtonControl
        #region BrironexButton Host









        #region CheckBoxHost
        #endregion
        #endregion
        #endregion

        #region RibbonTab
        #endregion

        #region RibbonPosting CopyToDate
        #endregion


        #endregion

        #region ClassType
        #region Report Type
        public new Rpt rpt = new Rpt();
        public new RptCustom rptCustom = new RptCustom();
        public new RptCustomNew rptCustomDataNew = new RptCustomNew();
        List<CustomControl> LstRptCustomControl = new List<CustomControl>();

        public new CustomControl[] RptCustomControl = new CustomControl[10];

        public new StoreReportColumn StrReportColumn = new StoreReportColumn();
        public new DefinedReportLayout DefReportLayout = new DefinedReportLayout();
        public new ReportNewDefinitionLayout DefNewReportLayout = new ReportNewDefinitionLayout();
        #endregion

        #region Form Type
        public new frmRptViewer rptBase;

        
        public new frmReportbaseExport ReportExport;

        public new frmRptColumnChooser RptColumn = new frmRptColumnChooser();
        #endregion


        #endregion

        #region SWIL ClassType

        #endregion
        #region Ribbon Picture Box Support




     

       #endregion
        #endregion


    }
}
