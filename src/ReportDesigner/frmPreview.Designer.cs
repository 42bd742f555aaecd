namespace ReportDesigner
{
    partial class frmPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreview));
            this.ribbonHeader = new C1.Win.C1Ribbon.C1Ribbon();
            this.rbnApmnu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.rbnbtnexit = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnNew = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnOpen = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnClose = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnSave = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnSaveas = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnImport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnExport = new C1.Win.C1Ribbon.RibbonButton();
            this.recentfilelist = new C1.Win.C1Ribbon.RibbonListItem();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonQuikAcssToolbar = new C1.Win.C1Ribbon.RibbonQat();
            this.rbntbtnTwoPages = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntabPrintPreview = new C1.Win.C1Ribbon.RibbonTab();
            this.rbngrpPrint = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnPrint = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpPageLayout = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbntbtnPreviewPortrait = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnpreviewLandscape = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnPageSetup = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpZoom = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnmnuZoom = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbntbtnFittowindow = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbntbtnZoom10 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom25 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom50 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom75 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom100 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom125 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom150 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom200 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom500 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnOnePage = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnmnuMorePages = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbntbtnFourpages = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnEightpages = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnTwelvepages = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbngrpNavigation = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbntbPrevious = new C1.Win.C1Ribbon.RibbonToolBar();
            this.rbnbtnFirstpage = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnPreviouspage = new C1.Win.C1Ribbon.RibbonButton();
            this.txtPageno = new C1.Win.C1Ribbon.RibbonTextBox();
            this.lblPageno = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnbtnNextpage = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnLastpage = new C1.Win.C1Ribbon.RibbonButton();
            this.rbntbHistory = new C1.Win.C1Ribbon.RibbonToolBar();
            this.rbnbtnHistoryback = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnmnuHistoryback = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnbtnHistorynext = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnmnuHistorynext = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbngrpTool = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbntbtnHandtool = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnTextselecttool = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbnbtnFind = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpExport = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnmnuPdf = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnbtnExporttoPDFsystemfonts = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnExporttoPDFembeddedfonts = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnmnuHtml = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnbtnExporttoPlainHTML = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnExporttoPagedHTML = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnExporttoDrilldownHTML = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnmnuExcel = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnbtnExporttoMicrosoftExcel97 = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnExporttoMicrosoftExcel2007OpenXML = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnRtf = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnText = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnmnuMore = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnbtnExporttoTagImageFileFormat = new C1.Win.C1Ribbon.RibbonButton();
            this.rbntbnExporttoRTFfixedpositioning = new C1.Win.C1Ribbon.RibbonButton();
            this.rbntbnExporttoSinglePageText = new C1.Win.C1Ribbon.RibbonButton();
            this.rbntbnExporttoCompressedMetaFile = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpClosepreview = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnClosepreview = new C1.Win.C1Ribbon.RibbonButton();
            this.cReport = new C1.C1Report.C1Report();
            this.previewPane = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.statusBar = new C1.Win.C1Ribbon.C1StatusBar();
            this.rbnlblReady = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnlblReport = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbntbtnSinglepage = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnContiunouspage = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnPagesfacing = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnPagesfacingcontiunous = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnlblZoom = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbntrbZoom = new C1.Win.C1Ribbon.RibbonTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPane)).BeginInit();
            this.previewPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonHeader
            // 
            this.ribbonHeader.ApplicationMenuHolder = this.rbnApmnu;
            this.ribbonHeader.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.ribbonHeader.Location = new System.Drawing.Point(0, 0);
            this.ribbonHeader.Name = "ribbonHeader";
            this.ribbonHeader.QatHolder = this.ribbonQuikAcssToolbar;
            this.ribbonHeader.Size = new System.Drawing.Size(1038, 156);
            this.ribbonHeader.Tabs.Add(this.rbntabPrintPreview);
            this.ribbonHeader.MinimizedChanged += new System.EventHandler(this.ribbonHeader_MinimizedChanged);
            // 
            // rbnApmnu
            // 
            this.rbnApmnu.BottomPaneItems.Add(this.rbnbtnexit);
            this.rbnApmnu.ColoredButton = C1.Win.C1Ribbon.ColoredButton.Red;
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnNew);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnOpen);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnClose);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnSave);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnSaveas);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnImport);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnExport);
            this.rbnApmnu.Name = "rbnApmnu";
            this.rbnApmnu.RightPaneItems.Add(this.recentfilelist);
            // 
            // rbnbtnexit
            // 
            this.rbnbtnexit.Name = "rbnbtnexit";
            this.rbnbtnexit.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnexit.SmallImage")));
            this.rbnbtnexit.Text = "Exit";
            this.rbnbtnexit.Click += new System.EventHandler(this.rbnbtnexit_Click);
            // 
            // rbnbtnNew
            // 
            this.rbnbtnNew.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnNew.LargeImage")));
            this.rbnbtnNew.Name = "rbnbtnNew";
            this.rbnbtnNew.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.rbnbtnNew.Text = "New";
            this.rbnbtnNew.ToolTip = "New Report Defition File(Ctrl+N)";
            this.rbnbtnNew.Click += new System.EventHandler(this.rbnbtnNew_Click);
            // 
            // rbnbtnOpen
            // 
            this.rbnbtnOpen.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnOpen.LargeImage")));
            this.rbnbtnOpen.Name = "rbnbtnOpen";
            this.rbnbtnOpen.Text = "Open";
            this.rbnbtnOpen.ToolTip = "Open Report Defition File(Ctrl+O)";
            this.rbnbtnOpen.Click += new System.EventHandler(this.rbnbtnOpen_Click);
            // 
            // rbnbtnClose
            // 
            this.rbnbtnClose.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnClose.LargeImage")));
            this.rbnbtnClose.Name = "rbnbtnClose";
            this.rbnbtnClose.Text = "Close";
            this.rbnbtnClose.ToolTip = "Close Report Defition File";
            this.rbnbtnClose.Click += new System.EventHandler(this.rbnbtnClose_Click);
            // 
            // rbnbtnSave
            // 
            this.rbnbtnSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnSave.LargeImage")));
            this.rbnbtnSave.Name = "rbnbtnSave";
            this.rbnbtnSave.Text = "Save";
            this.rbnbtnSave.ToolTip = "Save Report Defition File(Ctrl+S)";
            this.rbnbtnSave.Click += new System.EventHandler(this.rbnbtnSave_Click);
            // 
            // rbnbtnSaveas
            // 
            this.rbnbtnSaveas.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnSaveas.LargeImage")));
            this.rbnbtnSaveas.Name = "rbnbtnSaveas";
            this.rbnbtnSaveas.Text = "SaveAs";
            this.rbnbtnSaveas.ToolTip = "Save As Report Defition File";
            this.rbnbtnSaveas.Click += new System.EventHandler(this.rbnbtnSaveAs_Click);
            // 
            // rbnbtnImport
            // 
            this.rbnbtnImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnImport.LargeImage")));
            this.rbnbtnImport.Name = "rbnbtnImport";
            this.rbnbtnImport.Text = "Import";
            this.rbnbtnImport.ToolTip = "Import Report Defition File";
            this.rbnbtnImport.Click += new System.EventHandler(this.rbnbtnImport_Click);
            // 
            // rbnbtnExport
            // 
            this.rbnbtnExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnExport.LargeImage")));
            this.rbnbtnExport.Name = "rbnbtnExport";
            this.rbnbtnExport.Text = "Export";
            this.rbnbtnExport.ToolTip = "Export Report Defition File";
            this.rbnbtnExport.Click += new System.EventHandler(this.rbnbtnExport_Click);
            // 
            // recentfilelist
            // 
            this.recentfilelist.Name = "recentfilelist";
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // ribbonQuikAcssToolbar
            // 
            this.ribbonQuikAcssToolbar.ItemLinks.Add(this.rbntbtnTwoPages);
            this.ribbonQuikAcssToolbar.Name = "ribbonQuikAcssToolbar";
            this.ribbonQuikAcssToolbar.PositionChanged += new System.EventHandler(this.ribbonQuikAcssToolbar_PositionChanged);
            // 
            // rbntbtnTwoPages
            // 
            this.rbntbtnTwoPages.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnTwoPages.LargeImage")));
            this.rbntbtnTwoPages.Name = "rbntbtnTwoPages";
            this.rbntbtnTwoPages.Text = "Two Pages";
            this.rbntbtnTwoPages.ToolTip = "TwoPages";
            this.rbntbtnTwoPages.Click += new System.EventHandler(this.rbntbtnTwoPages_Click);
            // 
            // rbntabPrintPreview
            // 
            this.rbntabPrintPreview.Groups.Add(this.rbngrpPrint);
            this.rbntabPrintPreview.Groups.Add(this.rbngrpPageLayout);
            this.rbntabPrintPreview.Groups.Add(this.rbngrpZoom);
            this.rbntabPrintPreview.Groups.Add(this.rbngrpNavigation);
            this.rbntabPrintPreview.Groups.Add(this.rbngrpTool);
            this.rbntabPrintPreview.Groups.Add(this.rbngrpExport);
            this.rbntabPrintPreview.Groups.Add(this.rbngrpClosepreview);
            this.rbntabPrintPreview.Name = "rbntabPrintPreview";
            this.rbntabPrintPreview.Text = "PrintPreview";
            // 
            // rbngrpPrint
            // 
            this.rbngrpPrint.Items.Add(this.rbnbtnPrint);
            this.rbngrpPrint.Name = "rbngrpPrint";
            this.rbngrpPrint.Text = "Print";
            // 
            // rbnbtnPrint
            // 
            this.rbnbtnPrint.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnPrint.LargeImage")));
            this.rbnbtnPrint.Name = "rbnbtnPrint";
            this.rbnbtnPrint.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.rbnbtnPrint.Text = "Print";
            this.rbnbtnPrint.ToolTip = "Print(Ctrl+P)";
            this.rbnbtnPrint.Click += new System.EventHandler(this.rbnbtnPrint_Click);
            // 
            // rbngrpPageLayout
            // 
            this.rbngrpPageLayout.Items.Add(this.rbntbtnPreviewPortrait);
            this.rbngrpPageLayout.Items.Add(this.rbntbtnpreviewLandscape);
            this.rbngrpPageLayout.Items.Add(this.ribbonSeparator1);
            this.rbngrpPageLayout.Items.Add(this.rbnbtnPageSetup);
            this.rbngrpPageLayout.Name = "rbngrpPageLayout";
            this.rbngrpPageLayout.Text = "Page Layout";
            // 
            // rbntbtnPreviewPortrait
            // 
            this.rbntbtnPreviewPortrait.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnPreviewPortrait.LargeImage")));
            this.rbntbtnPreviewPortrait.Name = "rbntbtnPreviewPortrait";
            this.rbntbtnPreviewPortrait.Text = "Portrait";
            this.rbntbtnPreviewPortrait.ToolTip = "Portrait";
            this.rbntbtnPreviewPortrait.Click += new System.EventHandler(this.rbntbtnPreviewPortrait_Click);
            // 
            // rbntbtnpreviewLandscape
            // 
            this.rbntbtnpreviewLandscape.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnpreviewLandscape.LargeImage")));
            this.rbntbtnpreviewLandscape.Name = "rbntbtnpreviewLandscape";
            this.rbntbtnpreviewLandscape.Text = "Landscape";
            this.rbntbtnpreviewLandscape.ToolTip = "Landscape";
            this.rbntbtnpreviewLandscape.Click += new System.EventHandler(this.rbntbtnPreviewLandscape_Click);
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // rbnbtnPageSetup
            // 
            this.rbnbtnPageSetup.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnPageSetup.LargeImage")));
            this.rbnbtnPageSetup.Name = "rbnbtnPageSetup";
            this.rbnbtnPageSetup.Text = "Page Setup";
            this.rbnbtnPageSetup.ToolTip = "PageSetup";
            this.rbnbtnPageSetup.Click += new System.EventHandler(this.rbnbtnPageSetup_Click);
            // 
            // rbngrpZoom
            // 
            this.rbngrpZoom.Items.Add(this.rbnmnuZoom);
            this.rbngrpZoom.Items.Add(this.rbntbtnOnePage);
            this.rbngrpZoom.Items.Add(this.rbntbtnTwoPages);
            this.rbngrpZoom.Items.Add(this.rbnmnuMorePages);
            this.rbngrpZoom.Name = "rbngrpZoom";
            this.rbngrpZoom.Text = "Zoom";
            // 
            // rbnmnuZoom
            // 
            this.rbnmnuZoom.Items.Add(this.rbntbtnFittowindow);
            this.rbnmnuZoom.Items.Add(this.ribbonSeparator4);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom10);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom25);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom50);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom75);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom100);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom125);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom150);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom200);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom500);
            this.rbnmnuZoom.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnmnuZoom.LargeImage")));
            this.rbnmnuZoom.Name = "rbnmnuZoom";
            this.rbnmnuZoom.Text = "Zoom";
            // 
            // rbntbtnFittowindow
            // 
            this.rbntbtnFittowindow.Name = "rbntbtnFittowindow";
            this.rbntbtnFittowindow.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnFittowindow.SmallImage")));
            this.rbntbtnFittowindow.Text = "Fit to Window";
            this.rbntbtnFittowindow.Click += new System.EventHandler(this.rbntbtnFittowindow_Click);
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // rbntbtnZoom10
            // 
            this.rbntbtnZoom10.Name = "rbntbtnZoom10";
            this.rbntbtnZoom10.Text = "10%";
            this.rbntbtnZoom10.Click += new System.EventHandler(this.rbntbtnZoom10_Click);
            // 
            // rbntbtnZoom25
            // 
            this.rbntbtnZoom25.Name = "rbntbtnZoom25";
            this.rbntbtnZoom25.Text = "25%";
            this.rbntbtnZoom25.Click += new System.EventHandler(this.rbntbtnZoom25_Click);
            // 
            // rbntbtnZoom50
            // 
            this.rbntbtnZoom50.Name = "rbntbtnZoom50";
            this.rbntbtnZoom50.Text = "50%";
            this.rbntbtnZoom50.Click += new System.EventHandler(this.rbntbtnZoom50_Click);
            // 
            // rbntbtnZoom75
            // 
            this.rbntbtnZoom75.Name = "rbntbtnZoom75";
            this.rbntbtnZoom75.Text = "75%";
            this.rbntbtnZoom75.Click += new System.EventHandler(this.rbntbtnZoom75_Click);
            // 
            // rbntbtnZoom100
            // 
            this.rbntbtnZoom100.Name = "rbntbtnZoom100";
            this.rbntbtnZoom100.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnZoom100.SmallImage")));
            this.rbntbtnZoom100.Text = "100%";
            this.rbntbtnZoom100.Click += new System.EventHandler(this.rbntbtnZoom100_Click);
            // 
            // rbntbtnZoom125
            // 
            this.rbntbtnZoom125.Name = "rbntbtnZoom125";
            this.rbntbtnZoom125.Text = "125%";
            this.rbntbtnZoom125.Click += new System.EventHandler(this.rbntbtnZoom125_Click);
            // 
            // rbntbtnZoom150
            // 
            this.rbntbtnZoom150.Name = "rbntbtnZoom150";
            this.rbntbtnZoom150.Text = "150%";
            this.rbntbtnZoom150.Click += new System.EventHandler(this.rbntbtnZoom150_Click);
            // 
            // rbntbtnZoom200
            // 
            this.rbntbtnZoom200.Name = "rbntbtnZoom200";
            this.rbntbtnZoom200.Text = "200%";
            this.rbntbtnZoom200.Click += new System.EventHandler(this.rbntbtnZoom200_Click);
            // 
            // rbntbtnZoom500
            // 
            this.rbntbtnZoom500.Name = "rbntbtnZoom500";
            this.rbntbtnZoom500.Text = "500%";
            this.rbntbtnZoom500.Click += new System.EventHandler(this.rbntbtnZoom500_Click);
            // 
            // rbntbtnOnePage
            // 
            this.rbntbtnOnePage.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnOnePage.LargeImage")));
            this.rbntbtnOnePage.Name = "rbntbtnOnePage";
            this.rbntbtnOnePage.Text = "One Page";
            this.rbntbtnOnePage.ToolTip = "OnePage";
            this.rbntbtnOnePage.Click += new System.EventHandler(this.rbntbtnOnePage_Click);
            // 
            // rbnmnuMorePages
            // 
            this.rbnmnuMorePages.Items.Add(this.rbntbtnFourpages);
            this.rbnmnuMorePages.Items.Add(this.rbntbtnEightpages);
            this.rbnmnuMorePages.Items.Add(this.rbntbtnTwelvepages);
            this.rbnmnuMorePages.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnmnuMorePages.LargeImage")));
            this.rbnmnuMorePages.Name = "rbnmnuMorePages";
            this.rbnmnuMorePages.Text = "More Pages";
            this.rbnmnuMorePages.ToolTip = "More Pages";
            // 
            // rbntbtnFourpages
            // 
            this.rbntbtnFourpages.Name = "rbntbtnFourpages";
            this.rbntbtnFourpages.Text = "Four Pages";
            this.rbntbtnFourpages.Click += new System.EventHandler(this.rbntbtnFourpages_Click);
            // 
            // rbntbtnEightpages
            // 
            this.rbntbtnEightpages.Name = "rbntbtnEightpages";
            this.rbntbtnEightpages.Text = "Eight Pages";
            this.rbntbtnEightpages.Click += new System.EventHandler(this.rbntbtnEightpages_Click);
            // 
            // rbntbtnTwelvepages
            // 
            this.rbntbtnTwelvepages.Name = "rbntbtnTwelvepages";
            this.rbntbtnTwelvepages.Text = "Twelve Pages";
            this.rbntbtnTwelvepages.Click += new System.EventHandler(this.rbntbtnTwelvepages_Click);
            // 
            // rbngrpNavigation
            // 
            this.rbngrpNavigation.Items.Add(this.rbntbPrevious);
            this.rbngrpNavigation.Items.Add(this.rbntbHistory);
            this.rbngrpNavigation.Name = "rbngrpNavigation";
            this.rbngrpNavigation.Text = "Navigation";
            // 
            // rbntbPrevious
            // 
            this.rbntbPrevious.Items.Add(this.rbnbtnFirstpage);
            this.rbntbPrevious.Items.Add(this.rbnbtnPreviouspage);
            this.rbntbPrevious.Items.Add(this.txtPageno);
            this.rbntbPrevious.Items.Add(this.lblPageno);
            this.rbntbPrevious.Items.Add(this.rbnbtnNextpage);
            this.rbntbPrevious.Items.Add(this.rbnbtnLastpage);
            this.rbntbPrevious.Name = "rbntbPrevious";
            // 
            // rbnbtnFirstpage
            // 
            this.rbnbtnFirstpage.Name = "rbnbtnFirstpage";
            this.rbnbtnFirstpage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnFirstpage.SmallImage")));
            this.rbnbtnFirstpage.ToolTip = "Go To First Page";
            this.rbnbtnFirstpage.Click += new System.EventHandler(this.rbnbtnFirstpage_Click);
            // 
            // rbnbtnPreviouspage
            // 
            this.rbnbtnPreviouspage.Name = "rbnbtnPreviouspage";
            this.rbnbtnPreviouspage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnPreviouspage.SmallImage")));
            this.rbnbtnPreviouspage.ToolTip = "Go To Previous Page";
            this.rbnbtnPreviouspage.Click += new System.EventHandler(this.rbnbtnPreviouspage_Click);
            // 
            // txtPageno
            // 
            this.txtPageno.Name = "txtPageno";
            this.txtPageno.TextAreaWidth = 40;
            // 
            // lblPageno
            // 
            this.lblPageno.Name = "lblPageno";
            this.lblPageno.Text = "Label";
            // 
            // rbnbtnNextpage
            // 
            this.rbnbtnNextpage.Name = "rbnbtnNextpage";
            this.rbnbtnNextpage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnNextpage.SmallImage")));
            this.rbnbtnNextpage.ToolTip = "Go To Next Page";
            this.rbnbtnNextpage.Click += new System.EventHandler(this.rbnbtnNextpage_Click);
            // 
            // rbnbtnLastpage
            // 
            this.rbnbtnLastpage.Name = "rbnbtnLastpage";
            this.rbnbtnLastpage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnLastpage.SmallImage")));
            this.rbnbtnLastpage.ToolTip = "Go To Last Page";
            this.rbnbtnLastpage.Click += new System.EventHandler(this.rbnbtnLastpage_Click);
            // 
            // rbntbHistory
            // 
            this.rbntbHistory.Items.Add(this.rbnbtnHistoryback);
            this.rbntbHistory.Items.Add(this.rbnmnuHistoryback);
            this.rbntbHistory.Items.Add(this.rbnbtnHistorynext);
            this.rbntbHistory.Items.Add(this.rbnmnuHistorynext);
            this.rbntbHistory.Name = "rbntbHistory";
            // 
            // rbnbtnHistoryback
            // 
            this.rbnbtnHistoryback.Name = "rbnbtnHistoryback";
            this.rbnbtnHistoryback.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnHistoryback.SmallImage")));
            this.rbnbtnHistoryback.ToolTip = "History Back";
            this.rbnbtnHistoryback.Click += new System.EventHandler(this.rbnbtnHistoryback_Click);
            // 
            // rbnmnuHistoryback
            // 
            this.rbnmnuHistoryback.Name = "rbnmnuHistoryback";
            this.rbnmnuHistoryback.Text = "History Back";
            this.rbnmnuHistoryback.DropDown += new System.EventHandler(this.rbnmnuHistoryback_DropDown);
            // 
            // rbnbtnHistorynext
            // 
            this.rbnbtnHistorynext.Name = "rbnbtnHistorynext";
            this.rbnbtnHistorynext.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnHistorynext.SmallImage")));
            this.rbnbtnHistorynext.ToolTip = "History Next";
            this.rbnbtnHistorynext.Click += new System.EventHandler(this.rbnbtnHistorynext_Click);
            // 
            // rbnmnuHistorynext
            // 
            this.rbnmnuHistorynext.Name = "rbnmnuHistorynext";
            this.rbnmnuHistorynext.Text = "History Next";
            this.rbnmnuHistorynext.DropDown += new System.EventHandler(this.rbnmnuHistorynext_DropDown);
            // 
            // rbngrpTool
            // 
            this.rbngrpTool.Items.Add(this.rbntbtnHandtool);
            this.rbngrpTool.Items.Add(this.rbntbtnTextselecttool);
            this.rbngrpTool.Items.Add(this.rbnbtnFind);
            this.rbngrpTool.Name = "rbngrpTool";
            this.rbngrpTool.Text = "Tools";
            // 
            // rbntbtnHandtool
            // 
            this.rbntbtnHandtool.Name = "rbntbtnHandtool";
            this.rbntbtnHandtool.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnHandtool.SmallImage")));
            this.rbntbtnHandtool.Text = "Hand Tool";
            this.rbntbtnHandtool.ToolTip = "Hand Tool";
            this.rbntbtnHandtool.Click += new System.EventHandler(this.rbntbtnHandtool_Click);
            // 
            // rbntbtnTextselecttool
            // 
            this.rbntbtnTextselecttool.Name = "rbntbtnTextselecttool";
            this.rbntbtnTextselecttool.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnTextselecttool.SmallImage")));
            this.rbntbtnTextselecttool.Text = "Text Select Tool";
            this.rbntbtnTextselecttool.ToolTip = "Text Select Tool";
            this.rbntbtnTextselecttool.Click += new System.EventHandler(this.rbntbtnTextselecttool_Click);
            // 
            // rbnbtnFind
            // 
            this.rbnbtnFind.Name = "rbnbtnFind";
            this.rbnbtnFind.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.rbnbtnFind.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnFind.SmallImage")));
            this.rbnbtnFind.Text = "Find";
            this.rbnbtnFind.ToolTip = "Find(Ctrl+F)";
            this.rbnbtnFind.Click += new System.EventHandler(this.rbnbtnFind_Click);
            // 
            // rbngrpExport
            // 
            this.rbngrpExport.Items.Add(this.rbnmnuPdf);
            this.rbngrpExport.Items.Add(this.rbnmnuHtml);
            this.rbngrpExport.Items.Add(this.rbnmnuExcel);
            this.rbngrpExport.Items.Add(this.rbnbtnRtf);
            this.rbngrpExport.Items.Add(this.rbnbtnText);
            this.rbngrpExport.Items.Add(this.rbnmnuMore);
            this.rbngrpExport.Name = "rbngrpExport";
            this.rbngrpExport.Text = "Export";
            // 
            // rbnmnuPdf
            // 
            this.rbnmnuPdf.Items.Add(this.rbnbtnExporttoPDFsystemfonts);
            this.rbnmnuPdf.Items.Add(this.rbnbtnExporttoPDFembeddedfonts);
            this.rbnmnuPdf.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnmnuPdf.LargeImage")));
            this.rbnmnuPdf.Name = "rbnmnuPdf";
            this.rbnmnuPdf.Text = "Pdf";
            this.rbnmnuPdf.ToolTip = "Export to PDF(embedded fonts)";
            // 
            // rbnbtnExporttoPDFsystemfonts
            // 
            this.rbnbtnExporttoPDFsystemfonts.Name = "rbnbtnExporttoPDFsystemfonts";
            this.rbnbtnExporttoPDFsystemfonts.Text = "PDF(system fonts)";
            this.rbnbtnExporttoPDFsystemfonts.ToolTip = "Export to PDF(system fonts)";
            this.rbnbtnExporttoPDFsystemfonts.Click += new System.EventHandler(this.rbnbtnExporttoPDFsystemfonts_Click);
            // 
            // rbnbtnExporttoPDFembeddedfonts
            // 
            this.rbnbtnExporttoPDFembeddedfonts.Name = "rbnbtnExporttoPDFembeddedfonts";
            this.rbnbtnExporttoPDFembeddedfonts.Text = "PDF(embedded fonts)";
            this.rbnbtnExporttoPDFembeddedfonts.ToolTip = "Export to PDF(embedded fonts)";
            this.rbnbtnExporttoPDFembeddedfonts.Click += new System.EventHandler(this.rbnbtnExporttoPDFembeddedfonts_Click);
            // 
            // rbnmnuHtml
            // 
            this.rbnmnuHtml.Items.Add(this.rbnbtnExporttoPlainHTML);
            this.rbnmnuHtml.Items.Add(this.rbnbtnExporttoPagedHTML);
            this.rbnmnuHtml.Items.Add(this.rbnbtnExporttoDrilldownHTML);
            this.rbnmnuHtml.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnmnuHtml.LargeImage")));
            this.rbnmnuHtml.Name = "rbnmnuHtml";
            this.rbnmnuHtml.Text = "Html";
            this.rbnmnuHtml.ToolTip = "Export to Plain HTML";
            // 
            // rbnbtnExporttoPlainHTML
            // 
            this.rbnbtnExporttoPlainHTML.Name = "rbnbtnExporttoPlainHTML";
            this.rbnbtnExporttoPlainHTML.Text = "Plain HTML";
            this.rbnbtnExporttoPlainHTML.ToolTip = "Export to Plain HTML";
            this.rbnbtnExporttoPlainHTML.Click += new System.EventHandler(this.rbnbtnExporttoPlainHTML_Click);
            // 
            // rbnbtnExporttoPagedHTML
            // 
            this.rbnbtnExporttoPagedHTML.Name = "rbnbtnExporttoPagedHTML";
            this.rbnbtnExporttoPagedHTML.Text = "Paged HTML";
            this.rbnbtnExporttoPagedHTML.ToolTip = "Export to Paged HTML";
            this.rbnbtnExporttoPagedHTML.Click += new System.EventHandler(this.rbnbtnExporttoPagedHTML_Click);
            // 
            // rbnbtnExporttoDrilldownHTML
            // 
            this.rbnbtnExporttoDrilldownHTML.Name = "rbnbtnExporttoDrilldownHTML";
            this.rbnbtnExporttoDrilldownHTML.Text = "Drilldown HTML";
            this.rbnbtnExporttoDrilldownHTML.ToolTip = "Export to Drilldown HTML";
            this.rbnbtnExporttoDrilldownHTML.Click += new System.EventHandler(this.rbnbtnExporttoDrilldownHTML_Click);
            // 
            // rbnmnuExcel
            // 
            this.rbnmnuExcel.Items.Add(this.rbnbtnExporttoMicrosoftExcel97);
            this.rbnmnuExcel.Items.Add(this.rbnbtnExporttoMicrosoftExcel2007OpenXML);
            this.rbnmnuExcel.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnmnuExcel.LargeImage")));
            this.rbnmnuExcel.Name = "rbnmnuExcel";
            this.rbnmnuExcel.Text = "Excel";
            this.rbnmnuExcel.ToolTip = "Export to Microsoft Excel 97";
            // 
            // rbnbtnExporttoMicrosoftExcel97
            // 
            this.rbnbtnExporttoMicrosoftExcel97.Name = "rbnbtnExporttoMicrosoftExcel97";
            this.rbnbtnExporttoMicrosoftExcel97.Text = "Microsoft Excel 97";
            this.rbnbtnExporttoMicrosoftExcel97.ToolTip = "Export to Microsoft Excel 97";
            this.rbnbtnExporttoMicrosoftExcel97.Click += new System.EventHandler(this.rbnbtnExporttoMicrosoftExcel97_Click);
            // 
            // rbnbtnExporttoMicrosoftExcel2007OpenXML
            // 
            this.rbnbtnExporttoMicrosoftExcel2007OpenXML.Name = "rbnbtnExporttoMicrosoftExcel2007OpenXML";
            this.rbnbtnExporttoMicrosoftExcel2007OpenXML.Text = "Microsoft Excel 2007-Open XML";
            this.rbnbtnExporttoMicrosoftExcel2007OpenXML.ToolTip = "Export to Microsoft Excel 2007-Open XML";
            this.rbnbtnExporttoMicrosoftExcel2007OpenXML.Click += new System.EventHandler(this.rbnbtnExporttoMicrosoftExcel2007OpenXML_Click);
            // 
            // rbnbtnRtf
            // 
            this.rbnbtnRtf.Name = "rbnbtnRtf";
            this.rbnbtnRtf.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnRtf.SmallImage")));
            this.rbnbtnRtf.Text = "Rtf";
            this.rbnbtnRtf.ToolTip = "Export to Rtf";
            this.rbnbtnRtf.Click += new System.EventHandler(this.rbnbtnRtf_Click);
            // 
            // rbnbtnText
            // 
            this.rbnbtnText.Name = "rbnbtnText";
            this.rbnbtnText.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnText.SmallImage")));
            this.rbnbtnText.Text = "Text";
            this.rbnbtnText.ToolTip = "Export to Text";
            this.rbnbtnText.Click += new System.EventHandler(this.rbnbtnText_Click);
            // 
            // rbnmnuMore
            // 
            this.rbnmnuMore.Items.Add(this.rbnbtnExporttoTagImageFileFormat);
            this.rbnmnuMore.Items.Add(this.rbntbnExporttoRTFfixedpositioning);
            this.rbnmnuMore.Items.Add(this.rbntbnExporttoSinglePageText);
            this.rbnmnuMore.Items.Add(this.rbntbnExporttoCompressedMetaFile);
            this.rbnmnuMore.Name = "rbnmnuMore";
            this.rbnmnuMore.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnmnuMore.SmallImage")));
            this.rbnmnuMore.Text = "More";
            this.rbnmnuMore.ToolTip = "Export to more";
            // 
            // rbnbtnExporttoTagImageFileFormat
            // 
            this.rbnbtnExporttoTagImageFileFormat.Name = "rbnbtnExporttoTagImageFileFormat";
            this.rbnbtnExporttoTagImageFileFormat.Text = "Tag Image File Format";
            this.rbnbtnExporttoTagImageFileFormat.ToolTip = "Export to Tag Image File Format";
            this.rbnbtnExporttoTagImageFileFormat.Click += new System.EventHandler(this.rbnbtnExporttoTagImageFileFormat_Click);
            // 
            // rbntbnExporttoRTFfixedpositioning
            // 
            this.rbntbnExporttoRTFfixedpositioning.Name = "rbntbnExporttoRTFfixedpositioning";
            this.rbntbnExporttoRTFfixedpositioning.Text = "RTF (fixed positioning)";
            this.rbntbnExporttoRTFfixedpositioning.ToolTip = "Export to RTF (fixed positioning)";
            this.rbntbnExporttoRTFfixedpositioning.Click += new System.EventHandler(this.rbntbnExporttoRTFfixedpositioning_Click);
            // 
            // rbntbnExporttoSinglePageText
            // 
            this.rbntbnExporttoSinglePageText.Name = "rbntbnExporttoSinglePageText";
            this.rbntbnExporttoSinglePageText.Text = "Single Page Text";
            this.rbntbnExporttoSinglePageText.ToolTip = "Export to Single Page Text";
            this.rbntbnExporttoSinglePageText.Click += new System.EventHandler(this.rbntbnExporttoSinglePageText_Click);
            // 
            // rbntbnExporttoCompressedMetaFile
            // 
            this.rbntbnExporttoCompressedMetaFile.Name = "rbntbnExporttoCompressedMetaFile";
            this.rbntbnExporttoCompressedMetaFile.Text = "Compressed Meta File";
            this.rbntbnExporttoCompressedMetaFile.ToolTip = "Export to Compressed Meta File";
            this.rbntbnExporttoCompressedMetaFile.Click += new System.EventHandler(this.rbntbnExporttoCompressedMetaFile_Click);
            // 
            // rbngrpClosepreview
            // 
            this.rbngrpClosepreview.Items.Add(this.rbnbtnClosepreview);
            this.rbngrpClosepreview.Name = "rbngrpClosepreview";
            this.rbngrpClosepreview.Text = "Close Preview";
            // 
            // rbnbtnClosepreview
            // 
            this.rbnbtnClosepreview.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbnbtnClosepreview.LargeImage")));
            this.rbnbtnClosepreview.Name = "rbnbtnClosepreview";
            this.rbnbtnClosepreview.Text = "Close Print Preview";
            this.rbnbtnClosepreview.ToolTip = "Close Print Preview";
            this.rbnbtnClosepreview.Click += new System.EventHandler(this.rbnbtnClosepreview_Click);
            // 
            // cReport
            // 
            this.cReport.ReportDefinition = ((string)(resources.GetObject("cReport.ReportDefinition")));
            this.cReport.ReportName = "cReport";
            // 
            // previewPane
            // 
            this.previewPane.AvailablePreviewActions = C1.Win.C1Preview.C1PreviewActionFlags.None;
            this.previewPane.Location = new System.Drawing.Point(0, 162);
            this.previewPane.Name = "previewPane";
            this.previewPane.PreviewOutlineView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPane.PreviewOutlineView.Location = new System.Drawing.Point(0, 0);
            this.previewPane.PreviewOutlineView.Name = "OutlineView";
            this.previewPane.PreviewOutlineView.Size = new System.Drawing.Size(165, 427);
            this.previewPane.PreviewOutlineView.TabIndex = 0;
            this.previewPane.PreviewPane.Document = this.cReport;
            this.previewPane.PreviewPane.HistoryOptions.SavedActions = C1.Win.C1Preview.HistorySavedActionsEnum.All;
            this.previewPane.PreviewPane.IntegrateExternalTools = true;
            this.previewPane.PreviewPane.PageLayout = C1.Win.C1Preview.PageLayoutEnum.MultiplePagesContinuousVertical;
            this.previewPane.PreviewPane.PrintingLayout = true;
            this.previewPane.PreviewPane.TabIndex = 0;
            this.previewPane.PreviewTextSearchPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.previewPane.PreviewTextSearchPanel.Location = new System.Drawing.Point(793, 0);
            this.previewPane.PreviewTextSearchPanel.MinimumSize = new System.Drawing.Size(200, 240);
            this.previewPane.PreviewTextSearchPanel.Name = "PreviewTextSearchPanel";
            this.previewPane.PreviewTextSearchPanel.Size = new System.Drawing.Size(200, 461);
            this.previewPane.PreviewTextSearchPanel.TabIndex = 0;
            this.previewPane.PreviewTextSearchPanel.Visible = false;
            this.previewPane.PreviewThumbnailView.Dock = System.Windows.Forms.DockStyle.Left;
            this.previewPane.PreviewThumbnailView.Location = new System.Drawing.Point(0, 0);
            this.previewPane.PreviewThumbnailView.Name = "ThumbnailView";
            this.previewPane.PreviewThumbnailView.Size = new System.Drawing.Size(165, 497);
            this.previewPane.PreviewThumbnailView.TabIndex = 0;
            this.previewPane.PreviewThumbnailView.UseImageAsThumbnail = true;
            this.previewPane.PreviewThumbnailView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.previewPane_PreviewThumbnailView_ItemSelectionChanged);
            this.previewPane.PreviewThumbnailView.Click += new System.EventHandler(this.PreviewThumbnailView_Click);
            this.previewPane.PreviewThumbnailView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreviewThumbnailView_KeyDown);
            this.previewPane.PreviewThumbnailView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PreviewThumbnailView_KeyUp);
            this.previewPane.Size = new System.Drawing.Size(1022, 523);
            this.previewPane.StatusBarVisible = false;
            this.previewPane.TabIndex = 5;
            this.previewPane.Text = "c1PrintPreviewControl1";
            this.previewPane.ToolBars.File.Open.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.File.Open.Image")));
            this.previewPane.ToolBars.File.Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.File.Open.Name = "btnFileOpen";
            this.previewPane.ToolBars.File.Open.Size = new System.Drawing.Size(32, 22);
            this.previewPane.ToolBars.File.Open.Tag = "C1PreviewActionEnum.FileOpen";
            this.previewPane.ToolBars.File.Open.ToolTipText = "Open File";
            this.previewPane.ToolBars.File.Open.Visible = false;
            this.previewPane.ToolBars.File.PageSetup.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.File.PageSetup.Image")));
            this.previewPane.ToolBars.File.PageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.File.PageSetup.Name = "btnPageSetup";
            this.previewPane.ToolBars.File.PageSetup.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.File.PageSetup.Tag = "C1PreviewActionEnum.PageSetup";
            this.previewPane.ToolBars.File.PageSetup.ToolTipText = "Page Setup";
            this.previewPane.ToolBars.File.PageSetup.Visible = false;
            this.previewPane.ToolBars.File.Print.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.File.Print.Image")));
            this.previewPane.ToolBars.File.Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.File.Print.Name = "btnPrint";
            this.previewPane.ToolBars.File.Print.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.File.Print.Tag = "C1PreviewActionEnum.Print";
            this.previewPane.ToolBars.File.Print.ToolTipText = "Print";
            this.previewPane.ToolBars.File.Print.Visible = false;
            this.previewPane.ToolBars.File.Reflow.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.File.Reflow.Image")));
            this.previewPane.ToolBars.File.Reflow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.File.Reflow.Name = "btnReflow";
            this.previewPane.ToolBars.File.Reflow.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.File.Reflow.Tag = "C1PreviewActionEnum.Reflow";
            this.previewPane.ToolBars.File.Reflow.ToolTipText = "Reflow";
            this.previewPane.ToolBars.File.Reflow.Visible = false;
            this.previewPane.ToolBars.File.Save.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.File.Save.Image")));
            this.previewPane.ToolBars.File.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.File.Save.Name = "btnFileSave";
            this.previewPane.ToolBars.File.Save.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.File.Save.Tag = "C1PreviewActionEnum.FileSave";
            this.previewPane.ToolBars.File.Save.ToolTipText = "Save File";
            this.previewPane.ToolBars.File.Save.Visible = false;
            this.previewPane.ToolBars.Navigation.GoFirst.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Navigation.GoFirst.Image")));
            this.previewPane.ToolBars.Navigation.GoFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.previewPane.ToolBars.Navigation.GoFirst.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Navigation.GoFirst.Tag = "C1PreviewActionEnum.GoFirst";
            this.previewPane.ToolBars.Navigation.GoFirst.ToolTipText = "Go To First Page";
            this.previewPane.ToolBars.Navigation.GoFirst.Visible = false;
            this.previewPane.ToolBars.Navigation.GoLast.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Navigation.GoLast.Image")));
            this.previewPane.ToolBars.Navigation.GoLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.previewPane.ToolBars.Navigation.GoLast.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Navigation.GoLast.Tag = "C1PreviewActionEnum.GoLast";
            this.previewPane.ToolBars.Navigation.GoLast.ToolTipText = "Go To Last Page";
            this.previewPane.ToolBars.Navigation.GoLast.Visible = false;
            this.previewPane.ToolBars.Navigation.GoNext.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Navigation.GoNext.Image")));
            this.previewPane.ToolBars.Navigation.GoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.previewPane.ToolBars.Navigation.GoNext.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Navigation.GoNext.Tag = "C1PreviewActionEnum.GoNext";
            this.previewPane.ToolBars.Navigation.GoNext.ToolTipText = "Go To Next Page";
            this.previewPane.ToolBars.Navigation.GoNext.Visible = false;
            this.previewPane.ToolBars.Navigation.GoPrev.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Navigation.GoPrev.Image")));
            this.previewPane.ToolBars.Navigation.GoPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.previewPane.ToolBars.Navigation.GoPrev.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Navigation.GoPrev.Tag = "C1PreviewActionEnum.GoPrev";
            this.previewPane.ToolBars.Navigation.GoPrev.ToolTipText = "Go To Previous Page";
            this.previewPane.ToolBars.Navigation.GoPrev.Visible = false;
            this.previewPane.ToolBars.Navigation.HistoryNext.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Navigation.HistoryNext.Image")));
            this.previewPane.ToolBars.Navigation.HistoryNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.previewPane.ToolBars.Navigation.HistoryNext.Size = new System.Drawing.Size(32, 22);
            this.previewPane.ToolBars.Navigation.HistoryNext.Tag = "C1PreviewActionEnum.HistoryNext";
            this.previewPane.ToolBars.Navigation.HistoryNext.ToolTipText = "Next View";
            this.previewPane.ToolBars.Navigation.HistoryNext.Visible = false;
            this.previewPane.ToolBars.Navigation.HistoryPrev.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Navigation.HistoryPrev.Image")));
            this.previewPane.ToolBars.Navigation.HistoryPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.previewPane.ToolBars.Navigation.HistoryPrev.Size = new System.Drawing.Size(32, 22);
            this.previewPane.ToolBars.Navigation.HistoryPrev.Tag = "C1PreviewActionEnum.HistoryPrev";
            this.previewPane.ToolBars.Navigation.HistoryPrev.ToolTipText = "Previous View";
            this.previewPane.ToolBars.Navigation.HistoryPrev.Visible = false;
            this.previewPane.ToolBars.Navigation.LblOfPages.Name = "lblOfPages";
            this.previewPane.ToolBars.Navigation.LblOfPages.Size = new System.Drawing.Size(27, 22);
            this.previewPane.ToolBars.Navigation.LblOfPages.Tag = "C1PreviewActionEnum.GoPageCount";
            this.previewPane.ToolBars.Navigation.LblOfPages.Text = "of 0";
            this.previewPane.ToolBars.Navigation.LblOfPages.Visible = false;
            this.previewPane.ToolBars.Navigation.LblPage.Name = "lblPage";
            this.previewPane.ToolBars.Navigation.LblPage.Size = new System.Drawing.Size(33, 22);
            this.previewPane.ToolBars.Navigation.LblPage.Tag = "C1PreviewActionEnum.GoPageLabel";
            this.previewPane.ToolBars.Navigation.LblPage.Text = "Page";
            this.previewPane.ToolBars.Navigation.LblPage.Visible = false;
            this.previewPane.ToolBars.Navigation.PageNo.Name = "txtPageNo";
            this.previewPane.ToolBars.Navigation.PageNo.Size = new System.Drawing.Size(34, 25);
            this.previewPane.ToolBars.Navigation.PageNo.Tag = "C1PreviewActionEnum.GoPageNumber";
            this.previewPane.ToolBars.Navigation.PageNo.Text = "1";
            this.previewPane.ToolBars.Navigation.PageNo.Visible = false;
            this.previewPane.ToolBars.Navigation.ToolTipPageNo = null;
            this.previewPane.ToolBars.Page.Continuous.Checked = true;
            this.previewPane.ToolBars.Page.Continuous.CheckState = System.Windows.Forms.CheckState.Checked;
            this.previewPane.ToolBars.Page.Continuous.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Page.Continuous.Image")));
            this.previewPane.ToolBars.Page.Continuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Page.Continuous.Name = "btnPageContinuous";
            this.previewPane.ToolBars.Page.Continuous.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Page.Continuous.Tag = "C1PreviewActionEnum.PageContinuous";
            this.previewPane.ToolBars.Page.Continuous.ToolTipText = "Continuous View";
            this.previewPane.ToolBars.Page.Continuous.Visible = false;
            this.previewPane.ToolBars.Page.Facing.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Page.Facing.Image")));
            this.previewPane.ToolBars.Page.Facing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Page.Facing.Name = "btnPageFacing";
            this.previewPane.ToolBars.Page.Facing.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Page.Facing.Tag = "C1PreviewActionEnum.PageFacing";
            this.previewPane.ToolBars.Page.Facing.ToolTipText = "Pages Facing View";
            this.previewPane.ToolBars.Page.Facing.Visible = false;
            this.previewPane.ToolBars.Page.FacingContinuous.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Page.FacingContinuous.Image")));
            this.previewPane.ToolBars.Page.FacingContinuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Page.FacingContinuous.Name = "btnPageFacingContinuous";
            this.previewPane.ToolBars.Page.FacingContinuous.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Page.FacingContinuous.Tag = "C1PreviewActionEnum.PageFacingContinuous";
            this.previewPane.ToolBars.Page.FacingContinuous.ToolTipText = "Pages Facing Continuous View";
            this.previewPane.ToolBars.Page.FacingContinuous.Visible = false;
            this.previewPane.ToolBars.Page.Single.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Page.Single.Image")));
            this.previewPane.ToolBars.Page.Single.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Page.Single.Name = "btnPageSingle";
            this.previewPane.ToolBars.Page.Single.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Page.Single.Tag = "C1PreviewActionEnum.PageSingle";
            this.previewPane.ToolBars.Page.Single.ToolTipText = "Single Page View";
            this.previewPane.ToolBars.Page.Single.Visible = false;
            this.previewPane.ToolBars.Text.Find.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Text.Find.Image")));
            this.previewPane.ToolBars.Text.Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Text.Find.Name = "btnFind";
            this.previewPane.ToolBars.Text.Find.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Text.Find.Tag = "C1PreviewActionEnum.Find";
            this.previewPane.ToolBars.Text.Find.ToolTipText = "Find Text";
            this.previewPane.ToolBars.Text.Find.Visible = false;
            this.previewPane.ToolBars.Text.Hand.Checked = true;
            this.previewPane.ToolBars.Text.Hand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.previewPane.ToolBars.Text.Hand.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Text.Hand.Image")));
            this.previewPane.ToolBars.Text.Hand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Text.Hand.Name = "btnHandTool";
            this.previewPane.ToolBars.Text.Hand.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Text.Hand.Tag = "C1PreviewActionEnum.HandTool";
            this.previewPane.ToolBars.Text.Hand.ToolTipText = "Hand Tool";
            this.previewPane.ToolBars.Text.Hand.Visible = false;
            this.previewPane.ToolBars.Text.SelectText.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Text.SelectText.Image")));
            this.previewPane.ToolBars.Text.SelectText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Text.SelectText.Name = "btnSelectTextTool";
            this.previewPane.ToolBars.Text.SelectText.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Text.SelectText.Tag = "C1PreviewActionEnum.SelectTextTool";
            this.previewPane.ToolBars.Text.SelectText.ToolTipText = "Text Select Tool";
            this.previewPane.ToolBars.Text.SelectText.Visible = false;
            this.previewPane.ToolBars.Zoom.DropZoomFactor.Name = "dropZoomFactor";
            this.previewPane.ToolBars.Zoom.DropZoomFactor.Size = new System.Drawing.Size(13, 22);
            this.previewPane.ToolBars.Zoom.DropZoomFactor.Tag = "C1PreviewActionEnum.ZoomFactor";
            this.previewPane.ToolBars.Zoom.DropZoomFactor.Visible = false;
            this.previewPane.ToolBars.Zoom.ToolTipZoomFactor = null;
            this.previewPane.ToolBars.Zoom.ZoomFactor.Name = "txtZoomFactor";
            this.previewPane.ToolBars.Zoom.ZoomFactor.Size = new System.Drawing.Size(34, 25);
            this.previewPane.ToolBars.Zoom.ZoomFactor.Tag = "C1PreviewActionEnum.ZoomFactor";
            this.previewPane.ToolBars.Zoom.ZoomFactor.Text = "100%";
            this.previewPane.ToolBars.Zoom.ZoomFactor.Visible = false;
            this.previewPane.ToolBars.Zoom.ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Zoom.ZoomIn.Image")));
            this.previewPane.ToolBars.Zoom.ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Zoom.ZoomIn.Name = "btnZoomIn";
            this.previewPane.ToolBars.Zoom.ZoomIn.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Zoom.ZoomIn.Tag = "C1PreviewActionEnum.ZoomIn";
            this.previewPane.ToolBars.Zoom.ZoomIn.ToolTipText = "Zoom In";
            this.previewPane.ToolBars.Zoom.ZoomIn.Visible = false;
            this.previewPane.ToolBars.Zoom.ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Zoom.ZoomOut.Image")));
            this.previewPane.ToolBars.Zoom.ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Zoom.ZoomOut.Name = "btnZoomOut";
            this.previewPane.ToolBars.Zoom.ZoomOut.Size = new System.Drawing.Size(23, 22);
            this.previewPane.ToolBars.Zoom.ZoomOut.Tag = "C1PreviewActionEnum.ZoomOut";
            this.previewPane.ToolBars.Zoom.ZoomOut.ToolTipText = "Zoom Out";
            this.previewPane.ToolBars.Zoom.ZoomOut.Visible = false;
            this.previewPane.ToolBars.Zoom.ZoomTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewPane.ToolBars.Zoom.ZoomInTool,
            this.previewPane.ToolBars.Zoom.ZoomOutTool});
            this.previewPane.ToolBars.Zoom.ZoomTool.Image = ((System.Drawing.Image)(resources.GetObject("previewPane.ToolBars.Zoom.ZoomTool.Image")));
            this.previewPane.ToolBars.Zoom.ZoomTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewPane.ToolBars.Zoom.ZoomTool.Name = "btnZoomTool";
            this.previewPane.ToolBars.Zoom.ZoomTool.Size = new System.Drawing.Size(32, 22);
            this.previewPane.ToolBars.Zoom.ZoomTool.Tag = "C1PreviewActionEnum.ZoomInTool";
            this.previewPane.ToolBars.Zoom.ZoomTool.ToolTipText = "Zoom In Tool";
            this.previewPane.ToolBars.Zoom.ZoomTool.Visible = false;
            // 
            // statusBar
            // 
            this.statusBar.LeftPaneItems.Add(this.rbnlblReady);
            this.statusBar.Location = new System.Drawing.Point(0, 682);
            this.statusBar.Name = "statusBar";
            this.statusBar.RightPaneItems.Add(this.rbnlblReport);
            this.statusBar.RightPaneItems.Add(this.ribbonSeparator2);
            this.statusBar.RightPaneItems.Add(this.rbntbtnSinglepage);
            this.statusBar.RightPaneItems.Add(this.rbntbtnContiunouspage);
            this.statusBar.RightPaneItems.Add(this.rbntbtnPagesfacing);
            this.statusBar.RightPaneItems.Add(this.rbntbtnPagesfacingcontiunous);
            this.statusBar.RightPaneItems.Add(this.ribbonSeparator3);
            this.statusBar.RightPaneItems.Add(this.rbnlblZoom);
            this.statusBar.RightPaneItems.Add(this.rbntrbZoom);
            this.statusBar.Size = new System.Drawing.Size(1038, 23);
            // 
            // rbnlblReady
            // 
            this.rbnlblReady.Name = "rbnlblReady";
            this.rbnlblReady.Text = "Ready";
            // 
            // rbnlblReport
            // 
            this.rbnlblReport.Name = "rbnlblReport";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // rbntbtnSinglepage
            // 
            this.rbntbtnSinglepage.Name = "rbntbtnSinglepage";
            this.rbntbtnSinglepage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnSinglepage.SmallImage")));
            this.rbntbtnSinglepage.ToolTip = "Single Page View";
            this.rbntbtnSinglepage.Click += new System.EventHandler(this.rbntbtnSinglepage_Click);
            // 
            // rbntbtnContiunouspage
            // 
            this.rbntbtnContiunouspage.Name = "rbntbtnContiunouspage";
            this.rbntbtnContiunouspage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnContiunouspage.SmallImage")));
            this.rbntbtnContiunouspage.ToolTip = "Continuous Page View";
            this.rbntbtnContiunouspage.Click += new System.EventHandler(this.rbntbtnContiunouspage_Click);
            // 
            // rbntbtnPagesfacing
            // 
            this.rbntbtnPagesfacing.Name = "rbntbtnPagesfacing";
            this.rbntbtnPagesfacing.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnPagesfacing.SmallImage")));
            this.rbntbtnPagesfacing.ToolTip = "Pages Facing View";
            this.rbntbtnPagesfacing.Click += new System.EventHandler(this.rbntbtnPagesfacing_Click);
            // 
            // rbntbtnPagesfacingcontiunous
            // 
            this.rbntbtnPagesfacingcontiunous.Name = "rbntbtnPagesfacingcontiunous";
            this.rbntbtnPagesfacingcontiunous.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbntbtnPagesfacingcontiunous.SmallImage")));
            this.rbntbtnPagesfacingcontiunous.ToolTip = "Pages Facing Continuous View";
            this.rbntbtnPagesfacingcontiunous.Click += new System.EventHandler(this.rbntbtnPagesfacingcontiunous_Click);
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // rbnlblZoom
            // 
            this.rbnlblZoom.Name = "rbnlblZoom";
            // 
            // rbntrbZoom
            // 
            this.rbntrbZoom.Maximum = 500;
            this.rbntrbZoom.Minimum = 10;
            this.rbntrbZoom.Name = "rbntrbZoom";
            this.rbntrbZoom.TickFrequency = 150;
            this.rbntrbZoom.Value = 10;
            this.rbntrbZoom.ValueChanged += new System.EventHandler(this.rbntrbZoom_ValueChanged);
            // 
            // frmPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(1038, 705);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.previewPane);
            this.Controls.Add(this.ribbonHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmPreview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPreview_FormClosing);
            this.Load += new System.EventHandler(this.frmPreview_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreview_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPane)).EndInit();
            this.previewPane.ResumeLayout(false);
            this.previewPane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal const string AppName = "ReportDesigner";
        private System.Windows.Forms.SaveFileDialog savedlg = new System.Windows.Forms.SaveFileDialog();
        private C1.Win.C1Ribbon.C1Ribbon ribbonHeader;
        private int MaxRecentFilesCount = 9;
        private C1.Win.C1Ribbon.RibbonApplicationMenu rbnApmnu;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        private C1.Win.C1Ribbon.RibbonQat ribbonQuikAcssToolbar;
        private C1.Win.C1Ribbon.RibbonTab rbntabPrintPreview;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpPrint;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnPrint;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpPageLayout;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnPageSetup;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpZoom;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuZoom;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuMorePages;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpNavigation;
        private C1.Win.C1Ribbon.RibbonToolBar rbntbPrevious;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnFirstpage;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnPreviouspage;
        private C1.Win.C1Ribbon.RibbonToolBar rbntbHistory;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnHistoryback;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuHistoryback;
        private C1.Win.C1Ribbon.RibbonLabel lblPageno;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnNextpage;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnLastpage;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnHistorynext;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuHistorynext;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpTool;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnFind;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnNew;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnOpen;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnClose;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnSave;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnSaveas;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnImport;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExport;
        private C1.Win.C1Ribbon.RibbonListItem recentfilelist;
        private C1.C1Report.C1Report cReport;
        private C1.Win.C1Preview.C1PrintPreviewControl previewPane;
        private C1.Win.C1Ribbon.C1StatusBar statusBar;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpExport;
        private C1.Win.C1Ribbon.RibbonTextBox txtPageno;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnPreviewPortrait;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnpreviewLandscape;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnOnePage;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnTwoPages;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnHandtool;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnTextselecttool;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpClosepreview;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnClosepreview;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuPdf;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuHtml;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuExcel;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnRtf;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnText;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuMore;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoPDFsystemfonts;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoPDFembeddedfonts;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoPlainHTML;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoPagedHTML;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoDrilldownHTML;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoMicrosoftExcel97;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoMicrosoftExcel2007OpenXML;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnExporttoTagImageFileFormat;
        private C1.Win.C1Ribbon.RibbonButton rbntbnExporttoRTFfixedpositioning;
        private C1.Win.C1Ribbon.RibbonButton rbntbnExporttoSinglePageText;
        private C1.Win.C1Ribbon.RibbonButton rbntbnExporttoCompressedMetaFile;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnexit;
        private C1.Win.C1Ribbon.RibbonLabel rbnlblReady;
        private C1.Win.C1Ribbon.RibbonLabel rbnlblReport;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator2;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnSinglepage;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnContiunouspage;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnPagesfacing;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnPagesfacingcontiunous;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator3;
        private C1.Win.C1Ribbon.RibbonLabel rbnlblZoom;
        private C1.Win.C1Ribbon.RibbonTrackBar rbntrbZoom;
        private System.Windows.Forms.ListBox lstReports;
        private System.Windows.Forms.ListBox lstField;
        private string fileName;
        private C1.C1Report.C1Report report;
        private int openFlag;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnFourpages;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnEightpages;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnTwelvepages;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuDatafield;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuCheckbox;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuBarcode;
        private C1.Win.C1Ribbon.RibbonMenu rbnmnuRtf;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpEdit;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpFont;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpData;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpFields;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpGrid;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpAutoFormat;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpControlalignment;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpPagelayout;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpPosition;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpSize;
        private C1.Win.C1Ribbon.RibbonGroup rbngrpTools;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnCopy;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnPaste;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnDel;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnUndo;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnRedo;
        private string[] fieldNames;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnCut;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnShowgrid;
        private C1.Win.C1Ribbon.RibbonButton rbnbtnTablerow;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnpotrait;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnlandscape;
        private System.Windows.Forms.ComboBox cboReportfields;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnFittowindow;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator4;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom10;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom25;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom50;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom75;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom100;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom125;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom150;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom200;
        private C1.Win.C1Ribbon.RibbonToggleButton rbntbtnZoom500;
        private C1.Win.C1Command.C1Command cCutReport;
        private C1.Win.C1Command.C1Command cCopyReport;
        private C1.Win.C1Command.C1Command cDeleteReport;
        private C1.Win.C1Command.C1Command cPasteReport;
        private C1.Win.C1Command.C1Command cMoveReportUp;
        private C1.Win.C1Command.C1Command cMoveReportDown;
        private int closeflag;
        private C1.Win.C1ReportDesigner.C1ReportDesigner ReportDesigner;

    }
}
