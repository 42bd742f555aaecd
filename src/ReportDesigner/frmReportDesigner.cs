/*
 * Builds the designer window: a ribbon, left dock panels for fields, properties and reports, a
 * zoom status bar and the report design surface, with events wired to form handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.C1Report;
using C1.Win.C1ReportDesigner;
using C1.Win.C1List;
using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using VelveMex;
using Microsoft.VisualBasic;
using System.Threading;
using ErrorClass;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace ReportDesigner
{
    public partial class frmReportDesigner : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// The three Edit groups share the same button instances, so one click handler serves each
        /// tab; the Design, Arrange and Page Setup tabs start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager e = new System.ComponentModel.ComponentResourceManager(typeof(frmReportDesigner));
            this.ribbonHeader = new C1.Win.C1Ribbon.C1Ribbon();
            this.rbnApmnu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.rbnbtnExit = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnNew = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnOpen = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnClose = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnSave = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnSaveas = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnImport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnExport = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonListItem = new C1.Win.C1Ribbon.RibbonListItem();
            this.ribbonLabel1 = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator17 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonQuikAcssTollbar = new C1.Win.C1Ribbon.RibbonQat();
            this.rbntabDesign = new C1.Win.C1Ribbon.RibbonTab();
            this.rbngrpEdit = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnPreview = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnPaste = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnCut = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnCopy = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnDel = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnUndo = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnRedo = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpFont = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbntbFontstyle = new C1.Win.C1Ribbon.RibbonToolBar();
            this.rbncbofont = new C1.Win.C1Ribbon.RibbonFontComboBox();
            this.rbncboSize = new C1.Win.C1Ribbon.RibbonComboBox();
            this.rbntbBold = new C1.Win.C1Ribbon.RibbonToolBar();
            this.rbntbtnBold = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnItalic = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnUnderline = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbncpText = new C1.Win.C1Ribbon.RibbonColorPicker();
            this.rbncpFill = new C1.Win.C1Ribbon.RibbonColorPicker();
            this.rbntbIncrement = new C1.Win.C1Ribbon.RibbonToolBar();
            this.rbntbtnIncrease = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnDecrease = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbAlignment = new C1.Win.C1Ribbon.RibbonToolBar();
            this.rbntbtnAlignTextleft = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnAlignTextcenter = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnAlignTextright = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnAlignTextjustify = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbngrpFields = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnArrow = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnmnuDatafield = new C1.Win.C1Ribbon.RibbonMenu();
            this.ribbonSeparator12 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnLabel = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnmnuCheckbox = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnmnuBarcode = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnmnuRtf = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnmnuCommoncalculated = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnbtnDateprinted = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnTimeprinted = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator5 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnDatecreated = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnTimecreated = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator15 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnPagenumber = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnPagecount = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnPagenofm = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator16 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnReportname = new C1.Win.C1Ribbon.RibbonButton();
            this.rbbtnUnbound = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnLine = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnRectangle = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnmnuSubreport = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbnbtnPagebreak = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator14 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnChart = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnGradient = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnCalculated = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpData = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnSortngroup = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnReportinfo = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpTools = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnPropertygrid = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnFieldlist = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnmnuZoom = new C1.Win.C1Ribbon.RibbonMenu();
            this.rbntbtnZoom10 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom25 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom50 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom75 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom100 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom125 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom150 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom200 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnZoom500 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntabArrange = new C1.Win.C1Ribbon.RibbonTab();
            this.rbngrpEditArrange = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbngrpAutoFormat = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnStyles = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator8 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnApplystyle = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnTablerow = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpGrid = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbntbtnSnaptogrid = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnShowgrid = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnLockfields = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbngrpControlalignment = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnAlignleft = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnAlignright = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnAligncenter = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnAligntop = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnAlignbottom = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnAlignmiddle = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpPosition = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnBringtofront = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnSendtoback = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnEqualHorizontalSpacing = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnIncreaseHorizontalSpacing = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnDecreaseHorizontalSpacing = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnEqualVerticalSpacing = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnIncreaseVerticalSpacing = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnDecreaseVerticalSpacing = new C1.Win.C1Ribbon.RibbonButton();
            this.rbngrpSize = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbnbtnAligntoGrid = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnHeighttotallest = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnHeighttoshortest = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnSizetoGrid = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnWidthtowidest = new C1.Win.C1Ribbon.RibbonButton();
            this.rbnbtnWidthtoNarrowest = new C1.Win.C1Ribbon.RibbonButton();
            this.rbntabPagesetup = new C1.Win.C1Ribbon.RibbonTab();
            this.rbngrpEditPagesetup = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbngrpPagelayout = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbntbtnPortrait = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.rbntbtnLandscape = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator11 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnbtnPagesetup = new C1.Win.C1Ribbon.RibbonButton();
            this.rbntbHome = new C1.Win.C1Ribbon.RibbonTab();
            this.rgbHome = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonSeparator6 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonSeparator7 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonSeparator9 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonSeparator10 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.contextMenu = new C1.Win.C1Command.C1ContextMenu();
            this.CommandLinkSubreportLink = new C1.Win.C1Command.C1CommandLink();
            this.cmLinkSubreport = new C1.Win.C1Command.C1Command();
            this.CommandLinkEditSubreport = new C1.Win.C1Command.C1CommandLink();
            this.cmEditSubreport = new C1.Win.C1Command.C1Command();
            this.CommandLinkShowSubreport = new C1.Win.C1Command.C1CommandLink();
            this.cmShowSubreport = new C1.Win.C1Command.C1Command();
            this.CommandLinkSelectAll = new C1.Win.C1Command.C1CommandLink();
            this.cmSelectAll = new C1.Win.C1Command.C1Command();
            this.CommandLinkCutFields = new C1.Win.C1Command.C1CommandLink();
            this.cmCutFields = new C1.Win.C1Command.C1Command();
            this.CommandLinkCopyFields = new C1.Win.C1Command.C1CommandLink();
            this.cmCopyFields = new C1.Win.C1Command.C1Command();
            this.CommandLinkPasteFields = new C1.Win.C1Command.C1CommandLink();
            this.cmPasteFields = new C1.Win.C1Command.C1Command();
            this.CommandLinkDeleteFields = new C1.Win.C1Command.C1CommandLink();
            this.cmDeleteFields = new C1.Win.C1Command.C1Command();
            this.CommandLinkBringToFront = new C1.Win.C1Command.C1CommandLink();
            this.cmBringToFront = new C1.Win.C1Command.C1Command();
            this.CommandLinkSendToBack = new C1.Win.C1Command.C1CommandLink();
            this.cmSendToBack = new C1.Win.C1Command.C1Command();
            this.statusBar = new C1.Win.C1Ribbon.C1StatusBar();
            this.rbnlblReady = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbnlblReport = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator13 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.rbnlblZoom = new C1.Win.C1Ribbon.RibbonLabel();
            this.rbntrbZoom = new C1.Win.C1Ribbon.RibbonTrackBar();
            this.DockingTab = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.DockingTabPageField = new C1.Win.C1Command.C1DockingTabPage();
            this.lstField = new System.Windows.Forms.ListBox();
            this.DockingTabPageProperties = new C1.Win.C1Command.C1DockingTabPage();
            this.gbProperties = new System.Windows.Forms.GroupBox();
            this.cboReportfields = new System.Windows.Forms.ComboBox();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.DockingTabPageReports = new C1.Win.C1Command.C1DockingTabPage();
            this.lstReports = new System.Windows.Forms.ListBox();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.commandHolder = new C1.Win.C1Command.C1CommandHolder();
            this.cNewReport = new C1.Win.C1Command.C1Command();
            this.cCutReport = new C1.Win.C1Command.C1Command();
            this.cCopyReport = new C1.Win.C1Command.C1Command();
            this.cPasteReport = new C1.Win.C1Command.C1Command();
            this.cDeleteReport = new C1.Win.C1Command.C1Command();
            this.cMoveReportUp = new C1.Win.C1Command.C1Command();
            this.cMoveReportDown = new C1.Win.C1Command.C1Command();
            this.ReportDesigner = new C1.Win.C1ReportDesigner.C1ReportDesigner();
            this.CommandLinkNewReport = new C1.Win.C1Command.C1CommandLink();
            this.CommandLinkCutReport = new C1.Win.C1Command.C1CommandLink();
            this.CommandLinkCopyReport = new C1.Win.C1Command.C1CommandLink();
            this.CommandLinkPasteReport = new C1.Win.C1Command.C1CommandLink();
            this.CommandLinkDeleteReport = new C1.Win.C1Command.C1CommandLink();
            this.CommandLinkMoveReportUp = new C1.Win.C1Command.C1CommandLink();
            this.CommandLinkMoveReportDown = new C1.Win.C1Command.C1CommandLink();
            this.CommandDock = new C1.Win.C1Command.C1CommandDock();
            this.gbBase = new System.Windows.Forms.GroupBox();
            this.rchkWIN = new ZenroLor.BrironexRadioButtonHost();
            this.rchkDOS = new ZenroLor.BrironexRadioButtonHost();
            this.rgbProperties = new C1.Win.C1Ribbon.RibbonGroup();
            this.rtxtWidth = new ZenroLor.BrironexTextBoxHost("rtxtWith", "Label Width", 100, 80, true, 3);
            this.rtxtHeight = new ZenroLor.BrironexTextBoxHost("rtxtHeight", "Label Height", 100, 80, true, 4);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DockingTab)).BeginInit();
            this.DockingTab.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.DockingTabPageField.SuspendLayout();
            this.DockingTabPageProperties.SuspendLayout();
            this.gbProperties.SuspendLayout();
            this.DockingTabPageReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandDock)).BeginInit();
            this.CommandDock.SuspendLayout();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonHeader
            // 
            this.ribbonHeader.ApplicationMenuHolder = this.rbnApmnu;
            this.ribbonHeader.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.ribbonHeader.Location = new System.Drawing.Point(0, 0);
            this.ribbonHeader.Name = "ribbonHeader";
            this.ribbonHeader.QatHolder = this.ribbonQuikAcssTollbar;
            this.ribbonHeader.Size = new System.Drawing.Size(1003, 156);
            this.ribbonHeader.Tabs.Add(this.rbntabDesign);
            this.ribbonHeader.Tabs.Add(this.rbntabArrange);
            this.ribbonHeader.Tabs.Add(this.rbntabPagesetup);
            this.ribbonHeader.Tabs.Add(this.rbntbHome);
            this.ribbonHeader.MinimizedChanged += new System.EventHandler(this.ribbonHeader_MinimizedChanged);
            // 
            // rbnApmnu
            // 
            this.rbnApmnu.BottomPaneItems.Add(this.rbnbtnExit);
            this.rbnApmnu.ColoredButton = C1.Win.C1Ribbon.ColoredButton.Default;
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnNew);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnOpen);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnClose);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnSave);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnSaveas);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnImport);
            this.rbnApmnu.LeftPaneItems.Add(this.rbnbtnExport);
            this.rbnApmnu.Name = "rbnApmnu";
            this.rbnApmnu.RightPaneItems.Add(this.ribbonListItem);
            // 
            // rbnbtnExit
            // 
            this.rbnbtnExit.Name = "rbnbtnExit";
            this.rbnbtnExit.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnExit.SmallImage")));
            this.rbnbtnExit.Text = "Exit";
            this.rbnbtnExit.Click += new System.EventHandler(this.rbnbtnExit_Click);
            // 
            // rbnbtnNew
            // 
            this.rbnbtnNew.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnNew.LargeImage")));
            this.rbnbtnNew.Name = "rbnbtnNew";
            this.rbnbtnNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.rbnbtnNew.Text = "New";
            this.rbnbtnNew.Click += new System.EventHandler(this.rbnbtnNew_Click);
            // 
            // rbnbtnOpen
            // 
            this.rbnbtnOpen.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnOpen.LargeImage")));
            this.rbnbtnOpen.Name = "rbnbtnOpen";
            this.rbnbtnOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.rbnbtnOpen.Text = "Open";
            this.rbnbtnOpen.Click += new System.EventHandler(this.rbnbtnOpen_Click);
            // 
            // rbnbtnClose
            // 
            this.rbnbtnClose.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnClose.LargeImage")));
            this.rbnbtnClose.Name = "rbnbtnClose";
            this.rbnbtnClose.Text = "Close";
            this.rbnbtnClose.Click += new System.EventHandler(this.rbnbtnClose_Click);
            // 
            // rbnbtnSave
            // 
            this.rbnbtnSave.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnSave.LargeImage")));
            this.rbnbtnSave.Name = "rbnbtnSave";
            this.rbnbtnSave.Text = "Save";
            this.rbnbtnSave.Click += new System.EventHandler(this.rbnbtnSave_Click);
            // 
            // rbnbtnSaveas
            // 
            this.rbnbtnSaveas.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnSaveas.LargeImage")));
            this.rbnbtnSaveas.Name = "rbnbtnSaveas";
            this.rbnbtnSaveas.Text = "SaveAs";
            this.rbnbtnSaveas.Click += new System.EventHandler(this.rbnbtnSaveas_Click);
            // 
            // rbnbtnImport
            // 
            this.rbnbtnImport.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnImport.LargeImage")));
            this.rbnbtnImport.Name = "rbnbtnImport";
            this.rbnbtnImport.Text = "Import";
            this.rbnbtnImport.Click += new System.EventHandler(this.rbnbtnImport_Click);
            // 
            // rbnbtnExport
            // 
            this.rbnbtnExport.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnExport.LargeImage")));
            this.rbnbtnExport.Name = "rbnbtnExport";
            this.rbnbtnExport.Text = "Export";
            this.rbnbtnExport.Click += new System.EventHandler(this.rbnbtnExport_Click);
            // 
            // ribbonListItem
            // 
            this.ribbonListItem.Items.Add(this.ribbonLabel1);
            this.ribbonListItem.Items.Add(this.ribbonSeparator17);
            this.ribbonListItem.Name = "ribbonListItem";
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Enabled = false;
            this.ribbonLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonLabel1.Name = "ribbonLabel1";
            this.ribbonLabel1.Text = "Recent Files";
            // 
            // ribbonSeparator17
            // 
            this.ribbonSeparator17.Name = "ribbonSeparator17";
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // ribbonQuikAcssTollbar
            // 
            this.ribbonQuikAcssTollbar.Name = "ribbonQuikAcssTollbar";
            this.ribbonQuikAcssTollbar.PositionChanged += new System.EventHandler(this.ribbonQuikAcssTollbar_PositionChanged);
            // 
            // rbntabDesign
            // 
            this.rbntabDesign.Groups.Add(this.rbngrpEdit);
            this.rbntabDesign.Groups.Add(this.rbngrpFont);
            this.rbntabDesign.Groups.Add(this.rbngrpFields);
            this.rbntabDesign.Groups.Add(this.rbngrpData);
            this.rbntabDesign.Groups.Add(this.rbngrpTools);
            this.rbntabDesign.Name = "rbntabDesign";
            this.rbntabDesign.Text = "Design";
            this.rbntabDesign.Visible = false;
            // 
            // rbngrpEdit
            // 
            this.rbngrpEdit.Items.Add(this.rbnbtnPreview);
            this.rbngrpEdit.Items.Add(this.ribbonSeparator1);
            this.rbngrpEdit.Items.Add(this.rbnbtnPaste);
            this.rbngrpEdit.Items.Add(this.rbnbtnCut);
            this.rbngrpEdit.Items.Add(this.rbnbtnCopy);
            this.rbngrpEdit.Items.Add(this.rbnbtnDel);
            this.rbngrpEdit.Items.Add(this.ribbonSeparator2);
            this.rbngrpEdit.Items.Add(this.rbnbtnUndo);
            this.rbngrpEdit.Items.Add(this.rbnbtnRedo);
            this.rbngrpEdit.Name = "rbngrpEdit";
            this.rbngrpEdit.Text = "Edit";
            // 
            // rbnbtnPreview
            // 
            this.rbnbtnPreview.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnPreview.LargeImage")));
            this.rbnbtnPreview.Name = "rbnbtnPreview";
            this.rbnbtnPreview.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.rbnbtnPreview.Text = "Print Preview";
            this.rbnbtnPreview.ToolTip = "Preview(F5)";
            this.rbnbtnPreview.Click += new System.EventHandler(this.rbnbtnPreview_Click);
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // rbnbtnPaste
            // 
            this.rbnbtnPaste.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnPaste.LargeImage")));
            this.rbnbtnPaste.Name = "rbnbtnPaste";
            this.rbnbtnPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.rbnbtnPaste.Text = "Paste";
            this.rbnbtnPaste.ToolTip = "Paste (Ctrl+V)";
            this.rbnbtnPaste.Click += new System.EventHandler(this.rbnbtnPaste_Click);
            // 
            // rbnbtnCut
            // 
            this.rbnbtnCut.Name = "rbnbtnCut";
            this.rbnbtnCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.rbnbtnCut.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnCut.SmallImage")));
            this.rbnbtnCut.Text = "Cut";
            this.rbnbtnCut.ToolTip = "Cut(Ctrl+X)";
            this.rbnbtnCut.Click += new System.EventHandler(this.rbnbtnCut_Click);
            // 
            // rbnbtnCopy
            // 
            this.rbnbtnCopy.Name = "rbnbtnCopy";
            this.rbnbtnCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.rbnbtnCopy.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnCopy.SmallImage")));
            this.rbnbtnCopy.Text = "Copy";
            this.rbnbtnCopy.ToolTip = "Copy(Ctrl+C)";
            this.rbnbtnCopy.Click += new System.EventHandler(this.rbnbtnCopy_Click);
            // 
            // rbnbtnDel
            // 
            this.rbnbtnDel.Name = "rbnbtnDel";
            this.rbnbtnDel.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnDel.SmallImage")));
            this.rbnbtnDel.Text = "Delete";
            this.rbnbtnDel.ToolTip = "Delete(Del)";
            this.rbnbtnDel.Click += new System.EventHandler(this.rbnbtnDel_Click);
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // rbnbtnUndo
            // 
            this.rbnbtnUndo.Name = "rbnbtnUndo";
            this.rbnbtnUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.rbnbtnUndo.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnUndo.SmallImage")));
            this.rbnbtnUndo.Text = "Undo";
            this.rbnbtnUndo.ToolTip = "Undo(Ctrl+Z)";
            this.rbnbtnUndo.Click += new System.EventHandler(this.rbnbtnUndo_Click);
            // 
            // rbnbtnRedo
            // 
            this.rbnbtnRedo.Name = "rbnbtnRedo";
            this.rbnbtnRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.rbnbtnRedo.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnRedo.SmallImage")));
            this.rbnbtnRedo.Text = "Redo";
            this.rbnbtnRedo.ToolTip = "Redo(Ctrl+Y)";
            this.rbnbtnRedo.Click += new System.EventHandler(this.rbnbtnRedo_Click);
            // 
            // rbngrpFont
            // 
            this.rbngrpFont.Items.Add(this.rbntbFontstyle);
            this.rbngrpFont.Items.Add(this.rbntbBold);
            this.rbngrpFont.Items.Add(this.rbntbIncrement);
            this.rbngrpFont.Items.Add(this.rbntbAlignment);
            this.rbngrpFont.Name = "rbngrpFont";
            this.rbngrpFont.Text = "Font";
            // 
            // rbntbFontstyle
            // 
            this.rbntbFontstyle.Items.Add(this.rbncbofont);
            this.rbntbFontstyle.Items.Add(this.rbncboSize);
            this.rbntbFontstyle.Name = "rbntbFontstyle";
            // 
            // rbncbofont
            // 
            this.rbncbofont.Name = "rbncbofont";
            this.rbncbofont.TextChanged += new System.EventHandler(this.rbncbofont_TextChanged);
            // 
            // rbncboSize
            // 
            this.rbncboSize.Name = "rbncboSize";
            this.rbncboSize.TextAreaWidth = 28;
            this.rbncboSize.TextChanged += new System.EventHandler(this.rbncboSize_TextChanged);
            this.rbncboSize.DropDown += new System.EventHandler(this.rbncboSize_DropDown);
            // 
            // rbntbBold
            // 
            this.rbntbBold.Items.Add(this.rbntbtnBold);
            this.rbntbBold.Items.Add(this.rbntbtnItalic);
            this.rbntbBold.Items.Add(this.rbntbtnUnderline);
            this.rbntbBold.Items.Add(this.rbncpText);
            this.rbntbBold.Items.Add(this.rbncpFill);
            this.rbntbBold.Name = "rbntbBold";
            // 
            // rbntbtnBold
            // 
            this.rbntbtnBold.Name = "rbntbtnBold";
            this.rbntbtnBold.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.rbntbtnBold.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnBold.SmallImage")));
            this.rbntbtnBold.ToolTip = "Bold(Ctrl+B)";
            this.rbntbtnBold.Click += new System.EventHandler(this.rbntbtnBold_Click);
            // 
            // rbntbtnItalic
            // 
            this.rbntbtnItalic.Name = "rbntbtnItalic";
            this.rbntbtnItalic.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.rbntbtnItalic.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnItalic.SmallImage")));
            this.rbntbtnItalic.ToolTip = "Italic(Ctrl+I)";
            this.rbntbtnItalic.Click += new System.EventHandler(this.rbntbtnItalic_Click);
            // 
            // rbntbtnUnderline
            // 
            this.rbntbtnUnderline.Name = "rbntbtnUnderline";
            this.rbntbtnUnderline.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.rbntbtnUnderline.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnUnderline.SmallImage")));
            this.rbntbtnUnderline.ToolTip = "UnderLine(Ctrl+U)";
            this.rbntbtnUnderline.Click += new System.EventHandler(this.rbntbtnUnderline_Click);
            // 
            // rbncpText
            // 
            this.rbncpText.Name = "rbncpText";
            this.rbncpText.SmallImage = ((System.Drawing.Image)(e.GetObject("rbncpText.SmallImage")));
            this.rbncpText.ToolTip = "Text Color";
            this.rbncpText.SelectedColorChanged += new System.EventHandler(this.rbncpText_SelectedColorChanged);
            // 
            // rbncpFill
            // 
            this.rbncpFill.Name = "rbncpFill";
            this.rbncpFill.SmallImage = ((System.Drawing.Image)(e.GetObject("rbncpFill.SmallImage")));
            this.rbncpFill.ToolTip = "Fill Color";
            this.rbncpFill.SelectedColorChanged += new System.EventHandler(this.rbncpFill_SelectedColorChanged);
            // 
            // rbntbIncrement
            // 
            this.rbntbIncrement.Items.Add(this.rbntbtnIncrease);
            this.rbntbIncrement.Items.Add(this.rbntbtnDecrease);
            this.rbntbIncrement.Name = "rbntbIncrement";
            // 
            // rbntbtnIncrease
            // 
            this.rbntbtnIncrease.Name = "rbntbtnIncrease";
            this.rbntbtnIncrease.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnIncrease.SmallImage")));
            this.rbntbtnIncrease.ToolTip = "Increase Font size by 1pt";
            this.rbntbtnIncrease.Click += new System.EventHandler(this.rbntbtnIncrease_Click);
            // 
            // rbntbtnDecrease
            // 
            this.rbntbtnDecrease.Name = "rbntbtnDecrease";
            this.rbntbtnDecrease.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnDecrease.SmallImage")));
            this.rbntbtnDecrease.ToolTip = "Decrease Font size by 1pt";
            this.rbntbtnDecrease.Click += new System.EventHandler(this.rbntbtnDecrease_Click);
            // 
            // rbntbAlignment
            // 
            this.rbntbAlignment.Items.Add(this.rbntbtnAlignTextleft);
            this.rbntbAlignment.Items.Add(this.rbntbtnAlignTextcenter);
            this.rbntbAlignment.Items.Add(this.rbntbtnAlignTextright);
            this.rbntbAlignment.Items.Add(this.rbntbtnAlignTextjustify);
            this.rbntbAlignment.Name = "rbntbAlignment";
            // 
            // rbntbtnAlignTextleft
            // 
            this.rbntbtnAlignTextleft.Name = "rbntbtnAlignTextleft";
            this.rbntbtnAlignTextleft.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnAlignTextleft.SmallImage")));
            this.rbntbtnAlignTextleft.ToolTip = "Align Text Left";
            this.rbntbtnAlignTextleft.Click += new System.EventHandler(this.rbntbtnAlignTextleft_Click);
            // 
            // rbntbtnAlignTextcenter
            // 
            this.rbntbtnAlignTextcenter.Name = "rbntbtnAlignTextcenter";
            this.rbntbtnAlignTextcenter.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnAlignTextcenter.SmallImage")));
            this.rbntbtnAlignTextcenter.ToolTip = "Align Text Center";
            this.rbntbtnAlignTextcenter.Click += new System.EventHandler(this.rbntbtnAlignTextcenter_Click);
            // 
            // rbntbtnAlignTextright
            // 
            this.rbntbtnAlignTextright.Name = "rbntbtnAlignTextright";
            this.rbntbtnAlignTextright.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnAlignTextright.SmallImage")));
            this.rbntbtnAlignTextright.ToolTip = "Align Text Right";
            this.rbntbtnAlignTextright.Click += new System.EventHandler(this.rbntbtnAlignTextright_Click);
            // 
            // rbntbtnAlignTextjustify
            // 
            this.rbntbtnAlignTextjustify.Name = "rbntbtnAlignTextjustify";
            this.rbntbtnAlignTextjustify.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnAlignTextjustify.SmallImage")));
            this.rbntbtnAlignTextjustify.ToolTip = "Align Text Justify";
            this.rbntbtnAlignTextjustify.Click += new System.EventHandler(this.rbntbtnAlignTextjustify_Click);
            // 
            // rbngrpFields
            // 
            this.rbngrpFields.Items.Add(this.rbnbtnArrow);
            this.rbngrpFields.Items.Add(this.ribbonSeparator3);
            this.rbngrpFields.Items.Add(this.rbnmnuDatafield);
            this.rbngrpFields.Items.Add(this.ribbonSeparator12);
            this.rbngrpFields.Items.Add(this.rbnbtnLabel);
            this.rbngrpFields.Items.Add(this.ribbonSeparator4);
            this.rbngrpFields.Items.Add(this.rbnmnuCheckbox);
            this.rbngrpFields.Items.Add(this.rbnmnuBarcode);
            this.rbngrpFields.Items.Add(this.rbnmnuRtf);
            this.rbngrpFields.Items.Add(this.rbnmnuCommoncalculated);
            this.rbngrpFields.Items.Add(this.rbbtnUnbound);
            this.rbngrpFields.Items.Add(this.rbnbtnLine);
            this.rbngrpFields.Items.Add(this.rbnbtnRectangle);
            this.rbngrpFields.Items.Add(this.rbnmnuSubreport);
            this.rbngrpFields.Items.Add(this.rbnbtnPagebreak);
            this.rbngrpFields.Items.Add(this.ribbonSeparator14);
            this.rbngrpFields.Items.Add(this.rbnbtnChart);
            this.rbngrpFields.Items.Add(this.rbnbtnGradient);
            this.rbngrpFields.Items.Add(this.rbnbtnCalculated);
            this.rbngrpFields.Name = "rbngrpFields";
            this.rbngrpFields.Text = "Fields";
            // 
            // rbnbtnArrow
            // 
            this.rbnbtnArrow.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnArrow.LargeImage")));
            this.rbnbtnArrow.Name = "rbnbtnArrow";
            this.rbnbtnArrow.Text = "Arrow";
            this.rbnbtnArrow.ToolTip = "Arrow";
            this.rbnbtnArrow.Click += new System.EventHandler(this.rbnbtnArrow_Click);
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // rbnmnuDatafield
            // 
            this.rbnmnuDatafield.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnmnuDatafield.LargeImage")));
            this.rbnmnuDatafield.Name = "rbnmnuDatafield";
            this.rbnmnuDatafield.Text = " Data Field";
            this.rbnmnuDatafield.ToolTip = "Add Data Field";
            this.rbnmnuDatafield.DropDown += new System.EventHandler(this.rbnmnuDatafield_DropDown);
            // 
            // ribbonSeparator12
            // 
            this.ribbonSeparator12.Name = "ribbonSeparator12";
            // 
            // rbnbtnLabel
            // 
            this.rbnbtnLabel.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnLabel.LargeImage")));
            this.rbnbtnLabel.Name = "rbnbtnLabel";
            this.rbnbtnLabel.Text = "Label";
            this.rbnbtnLabel.ToolTip = "Add Label";
            this.rbnbtnLabel.Click += new System.EventHandler(this.rbnbtnLabel_Click);
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // rbnmnuCheckbox
            // 
            this.rbnmnuCheckbox.Name = "rbnmnuCheckbox";
            this.rbnmnuCheckbox.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnmnuCheckbox.SmallImage")));
            this.rbnmnuCheckbox.ToolTip = "Add CheckBox";
            this.rbnmnuCheckbox.DropDown += new System.EventHandler(this.rbnmnuCheckbox_DropDown);
            // 
            // rbnmnuBarcode
            // 
            this.rbnmnuBarcode.Name = "rbnmnuBarcode";
            this.rbnmnuBarcode.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnmnuBarcode.SmallImage")));
            this.rbnmnuBarcode.ToolTip = "Add BarCode";
            this.rbnmnuBarcode.DropDown += new System.EventHandler(this.rbnmnuBarcode_DropDown);
            // 
            // rbnmnuRtf
            // 
            this.rbnmnuRtf.Name = "rbnmnuRtf";
            this.rbnmnuRtf.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnmnuRtf.SmallImage")));
            this.rbnmnuRtf.ToolTip = "Add Rtf Field";
            this.rbnmnuRtf.DropDown += new System.EventHandler(this.rbnmnuRtf_DropDown);
            // 
            // rbnmnuCommoncalculated
            // 
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnDateprinted);
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnTimeprinted);
            this.rbnmnuCommoncalculated.Items.Add(this.ribbonSeparator5);
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnDatecreated);
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnTimecreated);
            this.rbnmnuCommoncalculated.Items.Add(this.ribbonSeparator15);
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnPagenumber);
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnPagecount);
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnPagenofm);
            this.rbnmnuCommoncalculated.Items.Add(this.ribbonSeparator16);
            this.rbnmnuCommoncalculated.Items.Add(this.rbnbtnReportname);
            this.rbnmnuCommoncalculated.Name = "rbnmnuCommoncalculated";
            this.rbnmnuCommoncalculated.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnmnuCommoncalculated.SmallImage")));
            this.rbnmnuCommoncalculated.ToolTip = "Add Common Calculated Field";
            // 
            // rbnbtnDateprinted
            // 
            this.rbnbtnDateprinted.Name = "rbnbtnDateprinted";
            this.rbnbtnDateprinted.Text = "Date Printed";
            this.rbnbtnDateprinted.Click += new System.EventHandler(this.rbnbtnDateprinted_Click);
            // 
            // rbnbtnTimeprinted
            // 
            this.rbnbtnTimeprinted.Name = "rbnbtnTimeprinted";
            this.rbnbtnTimeprinted.Text = "Time Printed";
            this.rbnbtnTimeprinted.Click += new System.EventHandler(this.rbnbtnTimeprinted_Click);
            // 
            // ribbonSeparator5
            // 
            this.ribbonSeparator5.Name = "ribbonSeparator5";
            // 
            // rbnbtnDatecreated
            // 
            this.rbnbtnDatecreated.Name = "rbnbtnDatecreated";
            this.rbnbtnDatecreated.Text = "Date Created";
            this.rbnbtnDatecreated.Click += new System.EventHandler(this.rbnbtnDatecreated_Click);
            // 
            // rbnbtnTimecreated
            // 
            this.rbnbtnTimecreated.Name = "rbnbtnTimecreated";
            this.rbnbtnTimecreated.Text = "Time Created";
            this.rbnbtnTimecreated.Click += new System.EventHandler(this.rbnbtnTimecreated_Click);
            // 
            // ribbonSeparator15
            // 
            this.ribbonSeparator15.Name = "ribbonSeparator15";
            // 
            // rbnbtnPagenumber
            // 
            this.rbnbtnPagenumber.Name = "rbnbtnPagenumber";
            this.rbnbtnPagenumber.Text = "Page Number";
            this.rbnbtnPagenumber.Click += new System.EventHandler(this.rbnbtnPagenumber_Click);
            // 
            // rbnbtnPagecount
            // 
            this.rbnbtnPagecount.Name = "rbnbtnPagecount";
            this.rbnbtnPagecount.Text = "Page Count";
            this.rbnbtnPagecount.Click += new System.EventHandler(this.rbnbtnPagecount_Click);
            // 
            // rbnbtnPagenofm
            // 
            this.rbnbtnPagenofm.Name = "rbnbtnPagenofm";
            this.rbnbtnPagenofm.Text = "Page n of m";
            this.rbnbtnPagenofm.Click += new System.EventHandler(this.rbnbtnPagenofm_Click);
            // 
            // ribbonSeparator16
            // 
            this.ribbonSeparator16.Name = "ribbonSeparator16";
            // 
            // rbnbtnReportname
            // 
            this.rbnbtnReportname.Name = "rbnbtnReportname";
            this.rbnbtnReportname.Text = "Report Name";
            this.rbnbtnReportname.Click += new System.EventHandler(this.rbnbtnReportname_Click);
            // 
            // rbbtnUnbound
            // 
            this.rbbtnUnbound.Name = "rbbtnUnbound";
            this.rbbtnUnbound.SmallImage = ((System.Drawing.Image)(e.GetObject("rbbtnUnbound.SmallImage")));
            this.rbbtnUnbound.ToolTip = "Add Unbound Picture";
            this.rbbtnUnbound.Click += new System.EventHandler(this.rbnbtnUnbound_Click);
            // 
            // rbnbtnLine
            // 
            this.rbnbtnLine.Name = "rbnbtnLine";
            this.rbnbtnLine.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnLine.SmallImage")));
            this.rbnbtnLine.ToolTip = "Add Line";
            this.rbnbtnLine.Click += new System.EventHandler(this.rbnbtnLine_Click);
            // 
            // rbnbtnRectangle
            // 
            this.rbnbtnRectangle.Name = "rbnbtnRectangle";
            this.rbnbtnRectangle.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnRectangle.SmallImage")));
            this.rbnbtnRectangle.ToolTip = "Add Rectangle";
            this.rbnbtnRectangle.Click += new System.EventHandler(this.rbnbtnRectangle_Click);
            // 
            // rbnmnuSubreport
            // 
            this.rbnmnuSubreport.Name = "rbnmnuSubreport";
            this.rbnmnuSubreport.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnmnuSubreport.SmallImage")));
            this.rbnmnuSubreport.ToolTip = "Add SubReport";
            this.rbnmnuSubreport.DropDown += new System.EventHandler(this.rbnmnuSubreport_DropDown);
            // 
            // rbnbtnPagebreak
            // 
            this.rbnbtnPagebreak.Name = "rbnbtnPagebreak";
            this.rbnbtnPagebreak.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnPagebreak.SmallImage")));
            this.rbnbtnPagebreak.ToolTip = "Add Page Break";
            this.rbnbtnPagebreak.Click += new System.EventHandler(this.rbnbtnPagebreak_Click);
            // 
            // ribbonSeparator14
            // 
            this.ribbonSeparator14.Name = "ribbonSeparator14";
            // 
            // rbnbtnChart
            // 
            this.rbnbtnChart.Name = "rbnbtnChart";
            this.rbnbtnChart.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnChart.SmallImage")));
            this.rbnbtnChart.ToolTip = "Add Chart Field";
            this.rbnbtnChart.Click += new System.EventHandler(this.rbnbtnChart_Click);
            // 
            // rbnbtnGradient
            // 
            this.rbnbtnGradient.Name = "rbnbtnGradient";
            this.rbnbtnGradient.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnGradient.SmallImage")));
            this.rbnbtnGradient.ToolTip = "Add Gradient Field";
            this.rbnbtnGradient.Click += new System.EventHandler(this.rbnbtnGradient_Click);
            // 
            // rbnbtnCalculated
            // 
            this.rbnbtnCalculated.Name = "rbnbtnCalculated";
            this.rbnbtnCalculated.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnCalculated.SmallImage")));
            this.rbnbtnCalculated.ToolTip = "Add Calculated Field";
            this.rbnbtnCalculated.Click += new System.EventHandler(this.rbnbtnCalculated_Click);
            // 
            // rbngrpData
            // 
            this.rbngrpData.Items.Add(this.rbnbtnSortngroup);
            this.rbngrpData.Items.Add(this.rbnbtnReportinfo);
            this.rbngrpData.Name = "rbngrpData";
            this.rbngrpData.Text = "Data";
            // 
            // rbnbtnSortngroup
            // 
            this.rbnbtnSortngroup.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnSortngroup.LargeImage")));
            this.rbnbtnSortngroup.Name = "rbnbtnSortngroup";
            this.rbnbtnSortngroup.Text = "Sorting and Grouping";
            this.rbnbtnSortngroup.ToolTip = "Sorting and Grouping";
            this.rbnbtnSortngroup.Click += new System.EventHandler(this.rbnbtnSortngroup_Click);
            // 
            // rbnbtnReportinfo
            // 
            this.rbnbtnReportinfo.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnReportinfo.LargeImage")));
            this.rbnbtnReportinfo.Name = "rbnbtnReportinfo";
            this.rbnbtnReportinfo.Text = "Report Info";
            this.rbnbtnReportinfo.ToolTip = "Report Info";
            this.rbnbtnReportinfo.Click += new System.EventHandler(this.rbnbtnReportinfo_Click);
            // 
            // rbngrpTools
            // 
            this.rbngrpTools.Items.Add(this.rbnbtnPropertygrid);
            this.rbngrpTools.Items.Add(this.rbnbtnFieldlist);
            this.rbngrpTools.Items.Add(this.rbnmnuZoom);
            this.rbngrpTools.Name = "rbngrpTools";
            this.rbngrpTools.Text = "Tools";
            // 
            // rbnbtnPropertygrid
            // 
            this.rbnbtnPropertygrid.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnPropertygrid.LargeImage")));
            this.rbnbtnPropertygrid.Name = "rbnbtnPropertygrid";
            this.rbnbtnPropertygrid.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.rbnbtnPropertygrid.Text = "Property Grid";
            this.rbnbtnPropertygrid.ToolTip = "Property Grid(F4)";
            this.rbnbtnPropertygrid.Click += new System.EventHandler(this.rbnbtnPropertygrid_Click);
            // 
            // rbnbtnFieldlist
            // 
            this.rbnbtnFieldlist.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnFieldlist.LargeImage")));
            this.rbnbtnFieldlist.Name = "rbnbtnFieldlist";
            this.rbnbtnFieldlist.Text = "Field List";
            this.rbnbtnFieldlist.ToolTip = "Field List";
            this.rbnbtnFieldlist.Click += new System.EventHandler(this.rbnbtnFieldlist_Click);
            // 
            // rbnmnuZoom
            // 
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom10);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom25);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom50);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom75);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom100);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom125);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom150);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom200);
            this.rbnmnuZoom.Items.Add(this.rbntbtnZoom500);
            this.rbnmnuZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnmnuZoom.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnmnuZoom.LargeImage")));
            this.rbnmnuZoom.Name = "rbnmnuZoom";
            this.rbnmnuZoom.Text = "Zoom";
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
            this.rbntbtnZoom100.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnZoom100.SmallImage")));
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
            // rbntabArrange
            // 
            this.rbntabArrange.Groups.Add(this.rbngrpEditArrange);
            this.rbntabArrange.Groups.Add(this.rbngrpAutoFormat);
            this.rbntabArrange.Groups.Add(this.rbngrpGrid);
            this.rbntabArrange.Groups.Add(this.rbngrpControlalignment);
            this.rbntabArrange.Groups.Add(this.rbngrpPosition);
            this.rbntabArrange.Groups.Add(this.rbngrpSize);
            this.rbntabArrange.Name = "rbntabArrange";
            this.rbntabArrange.Text = "Arrange";
            this.rbntabArrange.Visible = false;
            // 
            // rbngrpEditArrange
            // 
            this.rbngrpEditArrange.Items.Add(this.rbnbtnPreview);
            this.rbngrpEditArrange.Items.Add(this.ribbonSeparator1);
            this.rbngrpEditArrange.Items.Add(this.rbnbtnPaste);
            this.rbngrpEditArrange.Items.Add(this.rbnbtnCut);
            this.rbngrpEditArrange.Items.Add(this.rbnbtnCopy);
            this.rbngrpEditArrange.Items.Add(this.rbnbtnDel);
            this.rbngrpEditArrange.Items.Add(this.ribbonSeparator2);
            this.rbngrpEditArrange.Items.Add(this.rbnbtnUndo);
            this.rbngrpEditArrange.Items.Add(this.rbnbtnRedo);
            this.rbngrpEditArrange.Name = "rbngrpEditArrange";
            this.rbngrpEditArrange.Text = "Edit";
            // 
            // rbngrpAutoFormat
            // 
            this.rbngrpAutoFormat.Items.Add(this.rbnbtnStyles);
            this.rbngrpAutoFormat.Items.Add(this.ribbonSeparator8);
            this.rbngrpAutoFormat.Items.Add(this.rbnbtnApplystyle);
            this.rbngrpAutoFormat.Items.Add(this.rbnbtnTablerow);
            this.rbngrpAutoFormat.Name = "rbngrpAutoFormat";
            this.rbngrpAutoFormat.Text = "AutoFormat";
            // 
            // rbnbtnStyles
            // 
            this.rbnbtnStyles.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnStyles.LargeImage")));
            this.rbnbtnStyles.Name = "rbnbtnStyles";
            this.rbnbtnStyles.Text = "Styles";
            this.rbnbtnStyles.ToolTip = "Styles";
            this.rbnbtnStyles.Click += new System.EventHandler(this.rbnbtnStyles_Click);
            // 
            // ribbonSeparator8
            // 
            this.ribbonSeparator8.Name = "ribbonSeparator8";
            // 
            // rbnbtnApplystyle
            // 
            this.rbnbtnApplystyle.Name = "rbnbtnApplystyle";
            this.rbnbtnApplystyle.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnApplystyle.SmallImage")));
            this.rbnbtnApplystyle.Text = "Apply Style";
            this.rbnbtnApplystyle.ToolTip = "Apply Style to Selection";
            this.rbnbtnApplystyle.Click += new System.EventHandler(this.rbnbtnApplystyle_Click);
            // 
            // rbnbtnTablerow
            // 
            this.rbnbtnTablerow.Name = "rbnbtnTablerow";
            this.rbnbtnTablerow.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnTablerow.SmallImage")));
            this.rbnbtnTablerow.Text = "As Table Row";
            this.rbnbtnTablerow.ToolTip = "Format As Table Row";
            this.rbnbtnTablerow.Click += new System.EventHandler(this.rbnbtnTablerow_Click);
            // 
            // rbngrpGrid
            // 
            this.rbngrpGrid.Items.Add(this.rbntbtnSnaptogrid);
            this.rbngrpGrid.Items.Add(this.rbntbtnShowgrid);
            this.rbngrpGrid.Items.Add(this.rbntbtnLockfields);
            this.rbngrpGrid.Name = "rbngrpGrid";
            this.rbngrpGrid.Text = "Grid";
            // 
            // rbntbtnSnaptogrid
            // 
            this.rbntbtnSnaptogrid.Name = "rbntbtnSnaptogrid";
            this.rbntbtnSnaptogrid.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnSnaptogrid.SmallImage")));
            this.rbntbtnSnaptogrid.Text = "Snap to Grid";
            this.rbntbtnSnaptogrid.ToolTip = "Snap to Grid";
            this.rbntbtnSnaptogrid.Click += new System.EventHandler(this.rbntbtnSnaptogrid_Click);
            // 
            // rbntbtnShowgrid
            // 
            this.rbntbtnShowgrid.Name = "rbntbtnShowgrid";
            this.rbntbtnShowgrid.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.rbntbtnShowgrid.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnShowgrid.SmallImage")));
            this.rbntbtnShowgrid.Text = "Show Grid";
            this.rbntbtnShowgrid.ToolTip = "Show Grid(Ctrl+G)";
            this.rbntbtnShowgrid.Click += new System.EventHandler(this.rbntbtnShowgrid_Click);
            // 
            // rbntbtnLockfields
            // 
            this.rbntbtnLockfields.Name = "rbntbtnLockfields";
            this.rbntbtnLockfields.SmallImage = ((System.Drawing.Image)(e.GetObject("rbntbtnLockfields.SmallImage")));
            this.rbntbtnLockfields.Text = "Lock Fields";
            this.rbntbtnLockfields.Click += new System.EventHandler(this.rbntbtnLockfields_Click);
            // 
            // rbngrpControlalignment
            // 
            this.rbngrpControlalignment.Items.Add(this.rbnbtnAlignleft);
            this.rbngrpControlalignment.Items.Add(this.rbnbtnAlignright);
            this.rbngrpControlalignment.Items.Add(this.rbnbtnAligncenter);
            this.rbngrpControlalignment.Items.Add(this.rbnbtnAligntop);
            this.rbngrpControlalignment.Items.Add(this.rbnbtnAlignbottom);
            this.rbngrpControlalignment.Items.Add(this.rbnbtnAlignmiddle);
            this.rbngrpControlalignment.Name = "rbngrpControlalignment";
            this.rbngrpControlalignment.Text = "Control Alignment";
            // 
            // rbnbtnAlignleft
            // 
            this.rbnbtnAlignleft.Name = "rbnbtnAlignleft";
            this.rbnbtnAlignleft.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnAlignleft.SmallImage")));
            this.rbnbtnAlignleft.Text = "Left";
            this.rbnbtnAlignleft.ToolTip = "Align Left";
            this.rbnbtnAlignleft.Click += new System.EventHandler(this.rbnbtnAlignleft_Click);
            // 
            // rbnbtnAlignright
            // 
            this.rbnbtnAlignright.Name = "rbnbtnAlignright";
            this.rbnbtnAlignright.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnAlignright.SmallImage")));
            this.rbnbtnAlignright.Text = "Right";
            this.rbnbtnAlignright.ToolTip = "Align Right";
            this.rbnbtnAlignright.Click += new System.EventHandler(this.rbnbtnAlignright_Click);
            // 
            // rbnbtnAligncenter
            // 
            this.rbnbtnAligncenter.Name = "rbnbtnAligncenter";
            this.rbnbtnAligncenter.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnAligncenter.SmallImage")));
            this.rbnbtnAligncenter.Text = "Center";
            this.rbnbtnAligncenter.ToolTip = "Align Center";
            this.rbnbtnAligncenter.Click += new System.EventHandler(this.rbnbtnAligncenter_Click);
            // 
            // rbnbtnAligntop
            // 
            this.rbnbtnAligntop.Name = "rbnbtnAligntop";
            this.rbnbtnAligntop.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnAligntop.SmallImage")));
            this.rbnbtnAligntop.Text = "Top";
            this.rbnbtnAligntop.ToolTip = "Align Top";
            this.rbnbtnAligntop.Click += new System.EventHandler(this.rbnbtnAligntop_Click);
            // 
            // rbnbtnAlignbottom
            // 
            this.rbnbtnAlignbottom.Name = "rbnbtnAlignbottom";
            this.rbnbtnAlignbottom.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnAlignbottom.SmallImage")));
            this.rbnbtnAlignbottom.Text = "Bottom";
            this.rbnbtnAlignbottom.ToolTip = "Align Bottom";
            this.rbnbtnAlignbottom.Click += new System.EventHandler(this.rbnbtnAlignbottom_Click);
            // 
            // rbnbtnAlignmiddle
            // 
            this.rbnbtnAlignmiddle.Name = "rbnbtnAlignmiddle";
            this.rbnbtnAlignmiddle.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnAlignmiddle.SmallImage")));
            this.rbnbtnAlignmiddle.Text = "Middle";
            this.rbnbtnAlignmiddle.ToolTip = "Align Middle";
            this.rbnbtnAlignmiddle.Click += new System.EventHandler(this.rbnbtnAlignmiddle_Click);
            // 
            // rbngrpPosition
            // 
            this.rbngrpPosition.Items.Add(this.rbnbtnBringtofront);
            this.rbngrpPosition.Items.Add(this.rbnbtnSendtoback);
            this.rbngrpPosition.Items.Add(this.rbnbtnEqualHorizontalSpacing);
            this.rbngrpPosition.Items.Add(this.rbnbtnIncreaseHorizontalSpacing);
            this.rbngrpPosition.Items.Add(this.rbnbtnDecreaseHorizontalSpacing);
            this.rbngrpPosition.Items.Add(this.rbnbtnEqualVerticalSpacing);
            this.rbngrpPosition.Items.Add(this.rbnbtnIncreaseVerticalSpacing);
            this.rbngrpPosition.Items.Add(this.rbnbtnDecreaseVerticalSpacing);
            this.rbngrpPosition.Name = "rbngrpPosition";
            this.rbngrpPosition.Text = "Position";
            // 
            // rbnbtnBringtofront
            // 
            this.rbnbtnBringtofront.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnBringtofront.LargeImage")));
            this.rbnbtnBringtofront.Name = "rbnbtnBringtofront";
            this.rbnbtnBringtofront.Text = "Bring to Front";
            this.rbnbtnBringtofront.ToolTip = "Bring to Front";
            this.rbnbtnBringtofront.Click += new System.EventHandler(this.rbnbtnBringtofront_Click);
            // 
            // rbnbtnSendtoback
            // 
            this.rbnbtnSendtoback.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnSendtoback.LargeImage")));
            this.rbnbtnSendtoback.Name = "rbnbtnSendtoback";
            this.rbnbtnSendtoback.Text = "Send to Back";
            this.rbnbtnSendtoback.Click += new System.EventHandler(this.rbnbtnSendtoback_Click);
            // 
            // rbnbtnEqualHorizontalSpacing
            // 
            this.rbnbtnEqualHorizontalSpacing.Name = "rbnbtnEqualHorizontalSpacing";
            this.rbnbtnEqualHorizontalSpacing.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnEqualHorizontalSpacing.SmallImage")));
            this.rbnbtnEqualHorizontalSpacing.ToolTip = "Equal Horizontal Spacing";
            this.rbnbtnEqualHorizontalSpacing.Click += new System.EventHandler(this.rbnbtnEqualHorizontalSpacing_Click);
            // 
            // rbnbtnIncreaseHorizontalSpacing
            // 
            this.rbnbtnIncreaseHorizontalSpacing.Name = "rbnbtnIncreaseHorizontalSpacing";
            this.rbnbtnIncreaseHorizontalSpacing.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnIncreaseHorizontalSpacing.SmallImage")));
            this.rbnbtnIncreaseHorizontalSpacing.ToolTip = "Increase Horizontal Spacing";
            this.rbnbtnIncreaseHorizontalSpacing.Click += new System.EventHandler(this.rbnbtnIncreaseHorizontalSpacing_Click);
            // 
            // rbnbtnDecreaseHorizontalSpacing
            // 
            this.rbnbtnDecreaseHorizontalSpacing.Name = "rbnbtnDecreaseHorizontalSpacing";
            this.rbnbtnDecreaseHorizontalSpacing.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnDecreaseHorizontalSpacing.SmallImage")));
            this.rbnbtnDecreaseHorizontalSpacing.ToolTip = "Decrease Horizontal Spacing";
            this.rbnbtnDecreaseHorizontalSpacing.Click += new System.EventHandler(this.rbnbtnDecreaseHorizontalSpacing_Click);
            // 
            // rbnbtnEqualVerticalSpacing
            // 
            this.rbnbtnEqualVerticalSpacing.Name = "rbnbtnEqualVerticalSpacing";
            this.rbnbtnEqualVerticalSpacing.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnEqualVerticalSpacing.SmallImage")));
            this.rbnbtnEqualVerticalSpacing.ToolTip = "Equal Vertical Spacing";
            this.rbnbtnEqualVerticalSpacing.Click += new System.EventHandler(this.rbnbtnEqualVerticalSpacing_Click);
            // 
            // rbnbtnIncreaseVerticalSpacing
            // 
            this.rbnbtnIncreaseVerticalSpacing.Name = "rbnbtnIncreaseVerticalSpacing";
            this.rbnbtnIncreaseVerticalSpacing.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnIncreaseVerticalSpacing.SmallImage")));
            this.rbnbtnIncreaseVerticalSpacing.ToolTip = "Increase Vertical Spacing";
            this.rbnbtnIncreaseVerticalSpacing.Click += new System.EventHandler(this.rbnbtnIncreaseVerticalSpacing_Click);
            // 
            // rbnbtnDecreaseVerticalSpacing
            // 
            this.rbnbtnDecreaseVerticalSpacing.Name = "rbnbtnDecreaseVerticalSpacing";
            this.rbnbtnDecreaseVerticalSpacing.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnDecreaseVerticalSpacing.SmallImage")));
            this.rbnbtnDecreaseVerticalSpacing.ToolTip = "Decrease Vertical Spacing";
            this.rbnbtnDecreaseVerticalSpacing.Click += new System.EventHandler(this.rbnbtnDecreaseVerticalSpacing_Click);
            // 
            // rbngrpSize
            // 
            this.rbngrpSize.Items.Add(this.rbnbtnAligntoGrid);
            this.rbngrpSize.Items.Add(this.rbnbtnHeighttotallest);
            this.rbngrpSize.Items.Add(this.rbnbtnHeighttoshortest);
            this.rbngrpSize.Items.Add(this.rbnbtnSizetoGrid);
            this.rbngrpSize.Items.Add(this.rbnbtnWidthtowidest);
            this.rbngrpSize.Items.Add(this.rbnbtnWidthtoNarrowest);
            this.rbngrpSize.Name = "rbngrpSize";
            this.rbngrpSize.Text = "Size";
            // 
            // rbnbtnAligntoGrid
            // 
            this.rbnbtnAligntoGrid.Name = "rbnbtnAligntoGrid";
            this.rbnbtnAligntoGrid.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnAligntoGrid.SmallImage")));
            this.rbnbtnAligntoGrid.ToolTip = "Align to Grid";
            this.rbnbtnAligntoGrid.Click += new System.EventHandler(this.rbnbtnAligntoGrid_Click);
            // 
            // rbnbtnHeighttotallest
            // 
            this.rbnbtnHeighttotallest.Name = "rbnbtnHeighttotallest";
            this.rbnbtnHeighttotallest.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnHeighttotallest.SmallImage")));
            this.rbnbtnHeighttotallest.ToolTip = "Height to tallest";
            this.rbnbtnHeighttotallest.Click += new System.EventHandler(this.rbnbtnHeighttotallest_Click);
            // 
            // rbnbtnHeighttoshortest
            // 
            this.rbnbtnHeighttoshortest.Name = "rbnbtnHeighttoshortest";
            this.rbnbtnHeighttoshortest.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnHeighttoshortest.SmallImage")));
            this.rbnbtnHeighttoshortest.ToolTip = "Height to shortest";
            this.rbnbtnHeighttoshortest.Click += new System.EventHandler(this.rbnbtnHeighttoshortest_Click);
            // 
            // rbnbtnSizetoGrid
            // 
            this.rbnbtnSizetoGrid.Name = "rbnbtnSizetoGrid";
            this.rbnbtnSizetoGrid.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnSizetoGrid.SmallImage")));
            this.rbnbtnSizetoGrid.ToolTip = "Size to Grid";
            this.rbnbtnSizetoGrid.Click += new System.EventHandler(this.rbnbtnSizetoGrid_Click);
            // 
            // rbnbtnWidthtowidest
            // 
            this.rbnbtnWidthtowidest.Name = "rbnbtnWidthtowidest";
            this.rbnbtnWidthtowidest.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnWidthtowidest.SmallImage")));
            this.rbnbtnWidthtowidest.ToolTip = "Width to widest";
            this.rbnbtnWidthtowidest.Click += new System.EventHandler(this.rbnbtnWidthtowidest_Click);
            // 
            // rbnbtnWidthtoNarrowest
            // 
            this.rbnbtnWidthtoNarrowest.Name = "rbnbtnWidthtoNarrowest";
            this.rbnbtnWidthtoNarrowest.SmallImage = ((System.Drawing.Image)(e.GetObject("rbnbtnWidthtoNarrowest.SmallImage")));
            this.rbnbtnWidthtoNarrowest.ToolTip = "Width to Narrowest";
            this.rbnbtnWidthtoNarrowest.Click += new System.EventHandler(this.rbnbtnWidthtoNarrowest_Click);
            // 
            // rbngrpEditPagesetup
            // 
            this.rbngrpEditPagesetup.Items.Add(this.rbnbtnPreview);
            this.rbngrpEditPagesetup.Items.Add(this.ribbonSeparator1);
            this.rbngrpEditPagesetup.Items.Add(this.rbnbtnPaste);
            this.rbngrpEditPagesetup.Items.Add(this.rbnbtnCut);
            this.rbngrpEditPagesetup.Items.Add(this.rbnbtnCopy);
            this.rbngrpEditPagesetup.Items.Add(this.rbnbtnDel);
            this.rbngrpEditPagesetup.Items.Add(this.ribbonSeparator2);
            this.rbngrpEditPagesetup.Items.Add(this.rbnbtnUndo);
            this.rbngrpEditPagesetup.Items.Add(this.rbnbtnRedo);
            this.rbngrpEditPagesetup.Name = "rbngrpEditPagesetup";
            this.rbngrpEditPagesetup.Text = "Edit";
            // 
            // rbntabPagesetup
            // 
            this.rbntabPagesetup.Groups.Add(this.rbngrpEditPagesetup);
            this.rbntabPagesetup.Groups.Add(this.rbngrpPagelayout);
            this.rbntabPagesetup.Name = "rbntabPagesetup";
            this.rbntabPagesetup.Text = "Page Setup";
            this.rbntabPagesetup.Visible = false;
            // 
            // rbngrpPagelayout
            // 
            this.rbngrpPagelayout.Items.Add(this.rbntbtnPortrait);
            this.rbngrpPagelayout.Items.Add(this.rbntbtnLandscape);
            this.rbngrpPagelayout.Items.Add(this.ribbonSeparator11);
            this.rbngrpPagelayout.Items.Add(this.rbnbtnPagesetup);
            this.rbngrpPagelayout.Name = "rbngrpPagelayout";
            this.rbngrpPagelayout.Text = "Page Layout";
            // 
            // rbntbtnPortrait
            // 
            this.rbntbtnPortrait.LargeImage = ((System.Drawing.Image)(e.GetObject("rbntbtnPortrait.LargeImage")));
            this.rbntbtnPortrait.Name = "rbntbtnPortrait";
            this.rbntbtnPortrait.Text = "Portrait";
            this.rbntbtnPortrait.Click += new System.EventHandler(this.rbntbtnPortrait_Click);
            // 
            // rbntbtnLandscape
            // 
            this.rbntbtnLandscape.LargeImage = ((System.Drawing.Image)(e.GetObject("rbntbtnLandscape.LargeImage")));
            this.rbntbtnLandscape.Name = "rbntbtnLandscape";
            this.rbntbtnLandscape.Text = "Landscape";
            this.rbntbtnLandscape.Click += new System.EventHandler(this.rbntbtnLandscape_Click);
            // 
            // ribbonSeparator11
            // 
            this.ribbonSeparator11.Name = "ribbonSeparator11";
            // 
            // rbnbtnPagesetup
            // 
            this.rbnbtnPagesetup.LargeImage = ((System.Drawing.Image)(e.GetObject("rbnbtnPagesetup.LargeImage")));
            this.rbnbtnPagesetup.Name = "rbnbtnPagesetup";
            this.rbnbtnPagesetup.Text = "Page Setup";
            this.rbnbtnPagesetup.Click += new System.EventHandler(this.rbnbtnPagesetup_Click);
            // 
            // rbntbHome
            // 
            this.rbntbHome.Groups.Add(this.rgbHome);
            this.rbntbHome.Groups.Add(this.rgbProperties);
            this.rbntbHome.Name = "ribbonTab1";
            this.rbntbHome.Text = "Home";
            // 
            // rgbHome
            // 
            this.rgbHome.Items.Add(this.rchkWIN);
            this.rgbHome.Items.Add(this.rchkDOS);
            this.rgbHome.Name = "ribbonGroup1";
            // 
            // ribbonSeparator6
            // 
            this.ribbonSeparator6.Name = "ribbonSeparator6";
            // 
            // ribbonSeparator7
            // 
            this.ribbonSeparator7.Name = "ribbonSeparator7";
            // 
            // ribbonSeparator9
            // 
            this.ribbonSeparator9.Name = "ribbonSeparator9";
            // 
            // ribbonSeparator10
            // 
            this.ribbonSeparator10.Name = "ribbonSeparator10";
            // 
            // contextMenu
            // 
            this.contextMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.CommandLinkSubreportLink,
            this.CommandLinkEditSubreport,
            this.CommandLinkShowSubreport,
            this.CommandLinkSelectAll,
            this.CommandLinkCutFields,
            this.CommandLinkCopyFields,
            this.CommandLinkPasteFields,
            this.CommandLinkDeleteFields,
            this.CommandLinkBringToFront,
            this.CommandLinkSendToBack});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
            // 
            // CommandLinkSubreportLink
            // 
            this.CommandLinkSubreportLink.Command = this.cmLinkSubreport;
            // 
            // cmLinkSubreport
            // 
            this.cmLinkSubreport.Name = "cmLinkSubreport";
            this.cmLinkSubreport.Text = "Link Subreport...";
            this.cmLinkSubreport.UserData = "LinkSubreport";
            // 
            // CommandLinkEditSubreport
            // 
            this.CommandLinkEditSubreport.Command = this.cmEditSubreport;
            this.CommandLinkEditSubreport.SortOrder = 1;
            // 
            // cmEditSubreport
            // 
            this.cmEditSubreport.Name = "cmEditSubreport";
            this.cmEditSubreport.Text = "Edit Subreport";
            this.cmEditSubreport.UserData = "EditSubreport";
            // 
            // CommandLinkShowSubreport
            // 
            this.CommandLinkShowSubreport.Command = this.cmShowSubreport;
            this.CommandLinkShowSubreport.SortOrder = 2;
            // 
            // cmShowSubreport
            // 
            this.cmShowSubreport.Name = "cmShowSubreport";
            this.cmShowSubreport.Text = "Show Subreport";
            this.cmShowSubreport.UserData = "ShowSubreport";
            // 
            // CommandLinkSelectAll
            // 
            this.CommandLinkSelectAll.Command = this.cmSelectAll;
            this.CommandLinkSelectAll.Delimiter = true;
            this.CommandLinkSelectAll.SortOrder = 3;
            // 
            // cmSelectAll
            // 
            this.cmSelectAll.Name = "cmSelectAll";
            this.cmSelectAll.Text = "Select All";
            this.cmSelectAll.UserData = "SelectAll";
            // 
            // CommandLinkCutFields
            // 
            this.CommandLinkCutFields.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.CommandLinkCutFields.Command = this.cmCutFields;
            this.CommandLinkCutFields.SortOrder = 4;
            // 
            // cmCutFields
            // 
            this.cmCutFields.Image = ((System.Drawing.Image)(e.GetObject("cmCutFields.Image")));
            this.cmCutFields.Name = "cmCutFields";
            this.cmCutFields.Text = "Cu&t";
            // 
            // CommandLinkCopyFields
            // 
            this.CommandLinkCopyFields.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.CommandLinkCopyFields.Command = this.cmCopyFields;
            this.CommandLinkCopyFields.SortOrder = 5;
            // 
            // cmCopyFields
            // 
            this.cmCopyFields.Image = ((System.Drawing.Image)(e.GetObject("cmCopyFields.Image")));
            this.cmCopyFields.Name = "cmCopyFields";
            this.cmCopyFields.Text = "&Copy";
            // 
            // CommandLinkPasteFields
            // 
            this.CommandLinkPasteFields.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.CommandLinkPasteFields.Command = this.cmPasteFields;
            this.CommandLinkPasteFields.SortOrder = 6;
            // 
            // cmPasteFields
            // 
            this.cmPasteFields.Enabled = false;
            this.cmPasteFields.Image = ((System.Drawing.Image)(e.GetObject("cmPasteFields.Image")));
            this.cmPasteFields.Name = "cmPasteFields";
            this.cmPasteFields.Text = "&Paste";
            // 
            // CommandLinkDeleteFields
            // 
            this.CommandLinkDeleteFields.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.CommandLinkDeleteFields.Command = this.cmDeleteFields;
            this.CommandLinkDeleteFields.SortOrder = 7;
            // 
            // cmDeleteFields
            // 
            this.cmDeleteFields.Image = ((System.Drawing.Image)(e.GetObject("cmDeleteFields.Image")));
            this.cmDeleteFields.Name = "cmDeleteFields";
            this.cmDeleteFields.Text = "&Delete";
            // 
            // CommandLinkBringToFront
            // 
            this.CommandLinkBringToFront.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.CommandLinkBringToFront.Command = this.cmBringToFront;
            this.CommandLinkBringToFront.Delimiter = true;
            this.CommandLinkBringToFront.SortOrder = 8;
            // 
            // cmBringToFront
            // 
            this.cmBringToFront.Image = ((System.Drawing.Image)(e.GetObject("cmBringToFront.Image")));
            this.cmBringToFront.Name = "cmBringToFront";
            this.cmBringToFront.Text = "Bring to Front";
            this.cmBringToFront.UserData = "BringToFront";
            // 
            // CommandLinkSendToBack
            // 
            this.CommandLinkSendToBack.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.CommandLinkSendToBack.Command = this.cmSendToBack;
            this.CommandLinkSendToBack.SortOrder = 9;
            // 
            // cmSendToBack
            // 
            this.cmSendToBack.Image = ((System.Drawing.Image)(e.GetObject("cmSendToBack.Image")));
            this.cmSendToBack.Name = "cmSendToBack";
            this.cmSendToBack.Text = "Send to Back";
            this.cmSendToBack.UserData = "SendToBack";
            // 
            // statusBar
            // 
            this.statusBar.LeftPaneItems.Add(this.rbnlblReady);
            this.statusBar.Location = new System.Drawing.Point(0, 598);
            this.statusBar.Name = "statusBar";
            this.statusBar.RightPaneItems.Add(this.rbnlblReport);
            this.statusBar.RightPaneItems.Add(this.ribbonSeparator13);
            this.statusBar.RightPaneItems.Add(this.rbnlblZoom);
            this.statusBar.RightPaneItems.Add(this.rbntrbZoom);
            this.statusBar.Size = new System.Drawing.Size(1003, 22);
            // 
            // rbnlblReady
            // 
            this.rbnlblReady.Name = "rbnlblReady";
            this.rbnlblReady.Text = "Ready";
            // 
            // rbnlblReport
            // 
            this.rbnlblReport.Name = "rbnlblReport";
            this.rbnlblReport.Text = "Report:Report Not Selected";
            // 
            // ribbonSeparator13
            // 
            this.ribbonSeparator13.Name = "ribbonSeparator13";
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
            this.rbntrbZoom.TickFrequency = 180;
            this.rbntrbZoom.Value = 10;
            this.rbntrbZoom.ValueChanged += new System.EventHandler(this.rbntrbZoom_ValueChanged);
            // 
            // DockingTab
            // 
            this.DockingTab.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.DockingTab.AutoHiding = true;
            this.DockingTab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DockingTab.CanAutoHide = true;
            this.DockingTab.CanMoveTabs = true;
            this.DockingTab.Controls.Add(this.c1DockingTabPage1);
            this.DockingTab.Controls.Add(this.DockingTabPageField);
            this.DockingTab.Controls.Add(this.DockingTabPageProperties);
            this.DockingTab.Controls.Add(this.DockingTabPageReports);
            this.DockingTab.HotTrack = true;
            this.DockingTab.KeepClosedPages = false;
            this.DockingTab.Location = new System.Drawing.Point(0, 0);
            this.DockingTab.MultiLine = true;
            this.DockingTab.Name = "DockingTab";
            this.DockingTab.SelectedIndex = 3;
            this.DockingTab.SelectedTabBold = true;
            this.DockingTab.ShowCaption = true;
            this.DockingTab.ShowTabList = true;
            this.DockingTab.ShowToolTips = true;
            this.DockingTab.Size = new System.Drawing.Size(281, 423);
            this.DockingTab.TabIndex = 0;
            this.DockingTab.TabLayout = C1.Win.C1Command.ButtonLayoutEnum.TextOnly;
            this.DockingTab.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FillToRight;
            this.DockingTab.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010Ex;
            this.DockingTab.TextDirection = C1.Win.C1Command.TabTextDirectionEnum.Horizontal270;
            this.DockingTab.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Black;
            this.DockingTab.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.CaptionVisible = true;
            this.c1DockingTabPage1.Controls.Add(this.listBox1);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(24, 0);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(254, 423);
            this.c1DockingTabPage1.TabIndex = 3;
            this.c1DockingTabPage1.Text = "Barcode Fields";
            this.c1DockingTabPage1.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.AllowDrop = true;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(257, 423);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 0;
            this.listBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox1_DragDrop);
            this.listBox1.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox1_DragOver);
            this.listBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDown);
            // 
            // DockingTabPageField
            // 
            this.DockingTabPageField.CaptionVisible = true;
            this.DockingTabPageField.Controls.Add(this.lstField);
            this.DockingTabPageField.Location = new System.Drawing.Point(24, 0);
            this.DockingTabPageField.Name = "DockingTabPageField";
            this.DockingTabPageField.Size = new System.Drawing.Size(254, 423);
            this.DockingTabPageField.TabIndex = 0;
            this.DockingTabPageField.Text = "Field";
            // 
            // lstField
            // 
            this.lstField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstField.FormattingEnabled = true;
            this.lstField.Location = new System.Drawing.Point(0, 0);
            this.lstField.Name = "lstField";
            this.lstField.Size = new System.Drawing.Size(257, 423);
            this.lstField.TabIndex = 7;
            // 
            // DockingTabPageProperties
            // 
            this.DockingTabPageProperties.CaptionVisible = true;
            this.DockingTabPageProperties.Controls.Add(this.gbProperties);
            this.DockingTabPageProperties.Location = new System.Drawing.Point(24, 0);
            this.DockingTabPageProperties.Name = "DockingTabPageProperties";
            this.DockingTabPageProperties.Size = new System.Drawing.Size(254, 423);
            this.DockingTabPageProperties.TabIndex = 1;
            this.DockingTabPageProperties.Text = "Properties";
            // 
            // gbProperties
            // 
            this.gbProperties.Controls.Add(this.cboReportfields);
            this.gbProperties.Controls.Add(this.propertyGrid);
            this.gbProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProperties.Location = new System.Drawing.Point(0, 0);
            this.gbProperties.Name = "gbProperties";
            this.gbProperties.Size = new System.Drawing.Size(257, 423);
            this.gbProperties.TabIndex = 0;
            this.gbProperties.TabStop = false;
            // 
            // cboReportfields
            // 
            this.cboReportfields.BackColor = System.Drawing.SystemColors.Window;
            this.cboReportfields.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboReportfields.FormattingEnabled = true;
            this.cboReportfields.Location = new System.Drawing.Point(3, 16);
            this.cboReportfields.Name = "cboReportfields";
            this.cboReportfields.Size = new System.Drawing.Size(251, 21);
            this.cboReportfields.TabIndex = 1;
            this.cboReportfields.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReportfields.SelectedIndexChanged += new System.EventHandler(this.cboReportfields_SelectedIndexChanged);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid.Location = new System.Drawing.Point(0, 40);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(237, 423);
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // DockingTabPageReports
            // 
            this.DockingTabPageReports.CaptionText = "Reports";
            this.DockingTabPageReports.CaptionVisible = true;
            this.DockingTabPageReports.Controls.Add(this.lstReports);
            this.DockingTabPageReports.Controls.Add(this.c1ToolBar1);
            this.DockingTabPageReports.Location = new System.Drawing.Point(24, 0);
            this.DockingTabPageReports.Name = "DockingTabPageReports";
            this.DockingTabPageReports.Size = new System.Drawing.Size(254, 423);
            this.DockingTabPageReports.TabIndex = 2;
            this.DockingTabPageReports.Text = "Reports";
            // 
            // lstReports
            // 
            this.lstReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstReports.FormattingEnabled = true;
            this.lstReports.Location = new System.Drawing.Point(0, 50);
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new System.Drawing.Size(257, 212);
            this.lstReports.TabIndex = 1;
            this.lstReports.SelectedIndexChanged += new System.EventHandler(this.lstReports_SelectedIndexChanged);
            this.lstReports.DoubleClick += new System.EventHandler(this.lstReports_DoubleClick);
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.AutoSize = false;
            this.c1ToolBar1.CommandHolder = this.commandHolder;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.CommandLinkNewReport,
            this.CommandLinkCutReport,
            this.CommandLinkCopyReport,
            this.CommandLinkPasteReport,
            this.CommandLinkDeleteReport,
            this.CommandLinkMoveReportUp,
            this.CommandLinkMoveReportDown});
            this.c1ToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(257, 50);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Black;
            // 
            // commandHolder
            // 
            this.commandHolder.Commands.Add(this.cNewReport);
            this.commandHolder.Commands.Add(this.cCutReport);
            this.commandHolder.Commands.Add(this.cCopyReport);
            this.commandHolder.Commands.Add(this.cPasteReport);
            this.commandHolder.Commands.Add(this.cDeleteReport);
            this.commandHolder.Commands.Add(this.cMoveReportUp);
            this.commandHolder.Commands.Add(this.cMoveReportDown);
            this.commandHolder.Commands.Add(this.contextMenu);
            this.commandHolder.Commands.Add(this.cmLinkSubreport);
            this.commandHolder.Commands.Add(this.cmEditSubreport);
            this.commandHolder.Commands.Add(this.cmShowSubreport);
            this.commandHolder.Commands.Add(this.cmSelectAll);
            this.commandHolder.Commands.Add(this.cmBringToFront);
            this.commandHolder.Commands.Add(this.cmSendToBack);
            this.commandHolder.Commands.Add(this.cmCopyFields);
            this.commandHolder.Commands.Add(this.cmPasteFields);
            this.commandHolder.Commands.Add(this.cmDeleteFields);
            this.commandHolder.Commands.Add(this.cmCutFields);
            this.commandHolder.Owner = this;
            this.commandHolder.CommandClick += new C1.Win.C1Command.CommandClickEventHandler(this.commandHolder_CommandClick);
            // 
            // cNewReport
            // 
            this.cNewReport.Image = ((System.Drawing.Image)(e.GetObject("cNewReport.Image")));
            this.cNewReport.Name = "cNewReport";
            this.cNewReport.Text = "New Report";
            this.cNewReport.ToolTipText = "New Report(Ctrl+N)";
            // 
            // cCutReport
            // 
            this.cCutReport.Image = ((System.Drawing.Image)(e.GetObject("cCutReport.Image")));
            this.cCutReport.Name = "cCutReport";
            this.cCutReport.Text = "Cut";
            this.cCutReport.ToolTipText = "Cut (Ctrl+X)";
            // 
            // cCopyReport
            // 
            this.cCopyReport.Image = ((System.Drawing.Image)(e.GetObject("cCopyReport.Image")));
            this.cCopyReport.Name = "cCopyReport";
            this.cCopyReport.Text = "&Copy";
            this.cCopyReport.ToolTipText = "Copy(Ctrl+C)";
            // 
            // cPasteReport
            // 
            this.cPasteReport.Enabled = false;
            this.cPasteReport.Image = ((System.Drawing.Image)(e.GetObject("cPasteReport.Image")));
            this.cPasteReport.Name = "cPasteReport";
            this.cPasteReport.Text = "&Paste";
            this.cPasteReport.ToolTipText = "Paste(Ctrl+V)";
            // 
            // cDeleteReport
            // 
            this.cDeleteReport.Image = ((System.Drawing.Image)(e.GetObject("cDeleteReport.Image")));
            this.cDeleteReport.Name = "cDeleteReport";
            this.cDeleteReport.Text = "&Delete";
            this.cDeleteReport.ToolTipText = "Delete Selected Report(Del)";
            // 
            // cMoveReportUp
            // 
            this.cMoveReportUp.Enabled = false;
            this.cMoveReportUp.Image = ((System.Drawing.Image)(e.GetObject("cMoveReportUp.Image")));
            this.cMoveReportUp.Name = "cMoveReportUp";
            this.cMoveReportUp.Text = "New Command";
            this.cMoveReportUp.ToolTipText = "Move Report Up";
            // 
            // cMoveReportDown
            // 
            this.cMoveReportDown.Enabled = false;
            this.cMoveReportDown.Image = ((System.Drawing.Image)(e.GetObject("cMoveReportDown.Image")));
            this.cMoveReportDown.Name = "cMoveReportDown";
            this.cMoveReportDown.Text = "New Command";
            this.cMoveReportDown.ToolTipText = "Move Report Down";
            // 
            // ReportDesigner
            // 
            this.ReportDesigner.AllowDrop = true;
            this.ReportDesigner.BorderStyleSection = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.commandHolder.SetC1ContextMenu(this.ReportDesigner, this.contextMenu);
            this.ReportDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportDesigner.ForeColorGroup = System.Drawing.SystemColors.Highlight;
            this.ReportDesigner.Location = new System.Drawing.Point(284, 16);
            this.ReportDesigner.Name = "ReportDesigner";
            this.ReportDesigner.Size = new System.Drawing.Size(716, 423);
            this.ReportDesigner.TabIndex = 3;
            this.ReportDesigner.Text = "c1ReportDesigner1";
            this.ReportDesigner.ZoomFactor = 1F;
            this.ReportDesigner.SelectionChanged += new System.EventHandler(this.ReportDesigner_SelectionChanged);
            this.ReportDesigner.ValuesChanged += new System.EventHandler(ReportDesigner_ValuesChanged);
            this.ReportDesigner.CreateField += new CreateFieldEventHandler(ReportDesigner_CreateField);
            this.ReportDesigner.DragDrop += new System.Windows.Forms.DragEventHandler(this.ReportDesigner_DragDrop);
            this.ReportDesigner.DragOver += new System.Windows.Forms.DragEventHandler(this.ReportDesigner_DragOver);
            this.ReportDesigner.DoubleClick += new System.EventHandler(this.ReportDesigner_DoubleClick);

            // 
            // CommandLinkNewReport
            // 
            this.CommandLinkNewReport.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.CommandLinkNewReport.Command = this.cNewReport;
            // 
            // CommandLinkCutReport
            // 
            this.CommandLinkCutReport.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
            this.CommandLinkCutReport.Command = this.cCutReport;
            this.CommandLinkCutReport.Delimiter = true;
            this.CommandLinkCutReport.SortOrder = 1;
            // 
            // CommandLinkCopyReport
            // 
            this.CommandLinkCopyReport.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
            this.CommandLinkCopyReport.Command = this.cCopyReport;
            this.CommandLinkCopyReport.SortOrder = 2;
            // 
            // CommandLinkPasteReport
            // 
            this.CommandLinkPasteReport.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
            this.CommandLinkPasteReport.Command = this.cPasteReport;
            this.CommandLinkPasteReport.SortOrder = 3;
            // 
            // CommandLinkDeleteReport
            // 
            this.CommandLinkDeleteReport.Command = this.cDeleteReport;
            this.CommandLinkDeleteReport.SortOrder = 4;
            // 
            // CommandLinkMoveReportUp
            // 
            this.CommandLinkMoveReportUp.Command = this.cMoveReportUp;
            this.CommandLinkMoveReportUp.Delimiter = true;
            this.CommandLinkMoveReportUp.SortOrder = 5;
            // 
            // CommandLinkMoveReportDown
            // 
            this.CommandLinkMoveReportDown.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
            this.CommandLinkMoveReportDown.Command = this.cMoveReportDown;
            this.CommandLinkMoveReportDown.SortOrder = 6;
            // 
            // CommandDock
            // 
            this.CommandDock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CommandDock.Controls.Add(this.DockingTab);
            this.CommandDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.CommandDock.Id = 4;
            this.CommandDock.Location = new System.Drawing.Point(3, 16);
            this.CommandDock.Name = "CommandDock";
            this.CommandDock.Size = new System.Drawing.Size(281, 423);
            this.CommandDock.ClientSizeChanged += new System.EventHandler(this.CommandDock_ClientSizeChanged);
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.ReportDesigner);
            this.gbBase.Controls.Add(this.CommandDock);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new System.Drawing.Size(1003, 442);
            this.gbBase.TabIndex = 2;
            this.gbBase.TabStop = false;
            // 
            // rchkWIN
            // 
            this.rchkWIN.Name = "ribbonCheckBox1";
            this.rchkWIN.Text = "WIN Format";
            this.rchkWIN.Click += new System.EventHandler(this.rchkWIN_Click);
            // 
            // rchkDOS
            // 
            this.rchkDOS.Name = "ribbonCheckBox2";
            this.rchkDOS.Text = "DOS Format";
            this.rchkDOS.Click += new System.EventHandler(this.rchkDOS_Click);
            // 
            // rgbProperties
            // 
            this.rgbProperties.Items.Add(this.rtxtWidth);
            this.rgbProperties.Items.Add(this.rtxtHeight);
            this.rgbProperties.Name = "ribbonGroup3";
            this.rgbProperties.Text = "Properties";
            // 
            // rtxtWidth
            // 
            this.rtxtWidth.IsNumeric = true;
            this.rtxtWidth.Leave += new System.EventHandler(this.rtxtWidth_Leave);
            this.rtxtWidth.Name = "ribbonTextBox1";
            // 
            // rtxtHeight
            // 
            this.rtxtHeight.IsNumeric = true;
            this.rtxtHeight.Leave += new System.EventHandler(this.rtxtHeight_Leave);
            this.rtxtHeight.Name = "ribbonTextBox2";
            // 
            // frmReportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(1003, 620);
            this.Controls.Add(this.gbBase);
            this.Controls.Add(this.ribbonHeader);
            this.Controls.Add(this.statusBar);
            this.KeyPreview = true;
            this.Name = "frmReportDesigner";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReportDesigner_FormClosing);
            this.Load += new System.EventHandler(this.frmReportDesigner_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportDesigner_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DockingTab)).EndInit();
            this.DockingTab.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.DockingTabPageField.ResumeLayout(false);
            this.DockingTabPageProperties.ResumeLayout(false);
            this.gbProperties.ResumeLayout(false);
            this.DockingTabPageReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandDock)).EndInit();
            this.CommandDock.ResumeLayout(false);
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
