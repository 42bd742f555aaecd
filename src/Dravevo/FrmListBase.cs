/*
 * Lists transactions or master records in a grid and lets the user drill from month totals to day
 * totals to single entries, then open the chosen entry in a target form. Each constructor sets the
 * alias, the target form, an optional dataset and a starting one-day date window. Load restores
 * the saved view type, applies rights and captions, and calls ViewData. ViewData picks one view
 * method from the mode flags (Monthly, Daily, EntryWise, LastMonthEntry, CustomerWise, Normal);
 * each fetches rows from a web service or uses the supplied dataset, rebinds dgBaseList and may
 * apply a saved column order. The methods share dsgrid, valArr, strFilterSeries and the flags, and
 * the saved view type and grid layouts are stored under keys built from the alias (with a 'V_'
 * prefix for voucher lists) and the view name. Closing stores the current view and, unless an
 * entry was opened, closes the target form as well.
 */
using System;
using GeneralClass;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Report;
using ZenroLor;
using VelveMex;

using System.IO;

using System.Drawing.Printing;
using System.Text;
using Dravevo.Utilities;

namespace Dravevo
{
    public partial class FrmListBase : Dravevo.Custom_Controls.BrironexForm
    {
        #region Designer
        /// <summary>
        /// The context menu and the Brironex toolbar buttons are constructed with this container,
        /// so disposing it in Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tsListView;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripSeparator tssEdit;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private ZenroLor.BrironexTrueDbGrid dgBaseList;
        private System.Windows.Forms.ContextMenuStrip CTMSListBase;
        private System.Windows.Forms.ToolStripMenuItem CTMSBNew;
        private System.Windows.Forms.ToolStripMenuItem CTMSEdit;
        private System.Windows.Forms.ToolStripMenuItem CTMSCancel;
        private System.Windows.Forms.ToolStripMenuItem CTMSPrint;
        private System.Windows.Forms.ToolStripMenuItem CTMSHelp;
        private System.Windows.Forms.ToolStripMenuItem CTMSExit;
        private System.Windows.Forms.ToolStripButton tsbOpenVoucher;
        private System.Windows.Forms.ToolStripSeparator tssOpenVoucher;
        private System.Windows.Forms.ToolStripButton tsbSaveGridLayout;
        private System.Windows.Forms.ToolStripSeparator tssExit;
        private System.Windows.Forms.ToolStripSeparator tssSaveGridLayout;
        private System.Windows.Forms.ToolStripSeparator tssView;
        private System.Windows.Forms.ToolStripButton tsbView;
        private System.Windows.Forms.ToolStripMenuItem CTMSView;
        private System.Windows.Forms.ToolStripMenuItem CTMSPrintTransaction;
        public System.Windows.Forms.ToolStrip tsPrint;
        private ZenroLor.BrironexToolStripButton tsbPreview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private ZenroLor.BrironexToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripSeparator tssPrintTransaction;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private ZenroLor.BrironexToolStripButton tsbEMail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSplitButton tsbExport;
        private System.Windows.Forms.ToolStripMenuItem tsbExpExcel;
        private System.Windows.Forms.ToolStripMenuItem tsbExpPDF;
        private System.Windows.Forms.ToolStripMenuItem tsbExpHTML;
        private System.Windows.Forms.ToolStripMenuItem tsbExpXML;
        private System.Windows.Forms.ToolStripMenuItem tsbExpRTF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private ZenroLor.BrironexToolStripButton tsbFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStrip tsFunction;
        private System.Windows.Forms.ToolStripButton tsbMonthWise;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbDayWise;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbCustWise;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbEntrywise;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbLastMonth;
        private System.Windows.Forms.ToolStripSeparator tssLastMonth;
        private System.Windows.Forms.ToolStripButton tsbSeries;
        private System.Windows.Forms.ToolStripSeparator tssSeries;
        private System.Windows.Forms.ToolStripButton tsbPrintTransaction;
        private System.Windows.Forms.ToolStripMenuItem CTMSPreview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private ZenroLor.BrironexToolStripButton tsbSetcolumn;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.ToolStripSeparator tssSetColumn;
        private System.Windows.Forms.ToolStripButton tsbPrevoius;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripButton tsbPrintSetup;

        /// <summary>
        /// components is disposed only on the Dispose(true) path. base.Dispose then does the
        /// standard form cleanup, which includes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. tsListView holds New, Edit, View, Open Voucher, column setup, save
        /// layout and Exit. tsPrint holds preview, print, print transaction, print setup, mail,
        /// export, find, help and the date arrows. tsFunction is docked left and holds the view
        /// switches. The grid's FetchRowStyle, FilterChange, DoubleClick, KeyUp and MouseUp events
        /// drive row colouring, product filtering, drill-down and the context menu. Open Voucher is
        /// wired to tsbOpenTran_Click. The grid starts with add and delete allowed, and Load turns
        /// both off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListBase));
            this.tsListView = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tssEdit = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tssView = new System.Windows.Forms.ToolStripSeparator();
            this.tsbView = new System.Windows.Forms.ToolStripButton();
            this.tssOpenVoucher = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenVoucher = new System.Windows.Forms.ToolStripButton();
            this.tssSetColumn = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSetcolumn = new ZenroLor.BrironexToolStripButton(this.components);
            this.tssExit = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveGridLayout = new System.Windows.Forms.ToolStripButton();
            this.tssSaveGridLayout = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.dgBaseList = new ZenroLor.BrironexTrueDbGrid();
            this.CTMSListBase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CTMSBNew = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSView = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSExit = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSPrintTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrint = new System.Windows.Forms.ToolStrip();
            this.tsbPreview = new ZenroLor.BrironexToolStripButton(this.components);
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new ZenroLor.BrironexToolStripButton(this.components);
            this.tssPrintTransaction = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintTransaction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEMail = new ZenroLor.BrironexToolStripButton(this.components);
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExport = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbExpExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpXML = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpRTF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFind = new ZenroLor.BrironexToolStripButton(this.components);
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tsbPrevoius = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.tsFunction = new System.Windows.Forms.ToolStrip();
            this.tsbMonthWise = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDayWise = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCustWise = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEntrywise = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLastMonth = new System.Windows.Forms.ToolStripButton();
            this.tssLastMonth = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSeries = new System.Windows.Forms.ToolStripButton();
            this.tssSeries = new System.Windows.Forms.ToolStripSeparator();
            this.tsListView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBaseList)).BeginInit();
            this.CTMSListBase.SuspendLayout();
            this.tsPrint.SuspendLayout();
            this.tsFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsListView
            // 
            this.tsListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tssEdit,
            this.tsbEdit,
            this.tssView,
            this.tsbView,
            this.tssOpenVoucher,
            this.tsbOpenVoucher,
            this.tssSetColumn,
            this.tsbSetcolumn,
            this.tssExit,
            this.tsbSaveGridLayout,
            this.tssSaveGridLayout,
            this.tsbExit});
            this.tsListView.Location = new System.Drawing.Point(0, 0);
            this.tsListView.Name = "tsListView";
            this.tsListView.Size = new System.Drawing.Size(692, 25);
            this.tsListView.TabIndex = 14;
            this.tsListView.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = Dravevo.Properties.Resources.NOTE14;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(51, 22);
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tssEdit
            // 
            this.tssEdit.Name = "tssEdit";
            this.tssEdit.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = Dravevo.Properties.Resources.Edit;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(47, 22);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tssView
            // 
            this.tssView.Name = "tssView";
            this.tssView.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbView
            // 
            this.tsbView.Image = Dravevo.Properties.Resources.Edit;
            this.tsbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbView.Name = "tsbView";
            this.tsbView.Size = new System.Drawing.Size(52, 22);
            this.tsbView.Text = "View";
            this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
            // 
            // tssOpenVoucher
            // 
            this.tssOpenVoucher.Name = "tssOpenVoucher";
            this.tssOpenVoucher.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOpenVoucher
            // 
            this.tsbOpenVoucher.Image = Dravevo.Properties.Resources.document;
            this.tsbOpenVoucher.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenVoucher.Name = "tsbOpenVoucher";
            this.tsbOpenVoucher.Size = new System.Drawing.Size(103, 22);
            this.tsbOpenVoucher.Text = "Open Voucher";
            this.tsbOpenVoucher.Click += new System.EventHandler(this.tsbOpenTran_Click);
            // 
            // tssSetColumn
            // 
            this.tssSetColumn.Name = "tssSetColumn";
            this.tssSetColumn.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSetcolumn
            // 
            this.tsbSetcolumn.Image = Dravevo.Properties.Resources.order42;
            this.tsbSetcolumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetcolumn.Name = "tsbSetcolumn";
            this.tsbSetcolumn.Size = new System.Drawing.Size(103, 22);
            this.tsbSetcolumn.Text = "set Grid layout";
            this.tsbSetcolumn.Click += new System.EventHandler(this.tsbSetcolumn_Click);
            // 
            // tssExit
            // 
            this.tssExit.Name = "tssExit";
            this.tssExit.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSaveGridLayout
            // 
            this.tsbSaveGridLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveGridLayout.Image = Dravevo.Properties.Resources.product4;
            this.tsbSaveGridLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveGridLayout.Name = "tsbSaveGridLayout";
            this.tsbSaveGridLayout.Size = new System.Drawing.Size(23, 22);
            this.tsbSaveGridLayout.Text = "Save Grid Layout";
            this.tsbSaveGridLayout.Click += new System.EventHandler(this.tsbSaveGridLayout_Click);
            // 
            // tssSaveGridLayout
            // 
            this.tssSaveGridLayout.Name = "tssSaveGridLayout";
            this.tssSaveGridLayout.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = Dravevo.Properties.Resources.Exit;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(45, 22);
            this.tsbExit.Text = "Exit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgBaseList
            // 
            this.dgBaseList.AllowAddNew = true;
            this.dgBaseList.AllowDelete = true;
            this.dgBaseList.AllowFilter = false;
            this.dgBaseList.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgBaseList.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgBaseList.CellTipsDelay = 200;
            this.dgBaseList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBaseList.FilterBar = true;
            this.dgBaseList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgBaseList.Images"))));
            this.dgBaseList.Location = new System.Drawing.Point(92, 50);
            this.dgBaseList.Name = "dgBaseList";
            this.dgBaseList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgBaseList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgBaseList.PreviewInfo.ZoomFactor = 75D;
            this.dgBaseList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBaseList.PrintInfo.PageSettings")));
            this.dgBaseList.Size = new System.Drawing.Size(600, 337);
            this.dgBaseList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgBaseList.TabIndex = 15;
            this.dgBaseList.Text = "c1TrueDBGrid1";
            this.dgBaseList.WrapCellPointer = true;
            this.dgBaseList.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.dgBaseList_FetchRowStyle);
            this.dgBaseList.FilterChange += new System.EventHandler(this.dgBaseList_FilterChange);
            this.dgBaseList.DoubleClick += new System.EventHandler(this.dgBaseList_DoubleClick);
            this.dgBaseList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgBaseList_KeyUp);
            this.dgBaseList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgBaseList_MouseUp);
            this.dgBaseList.PropBag = resources.GetString("dgBaseList.PropBag");
            // 
            // CTMSListBase
            // 
            this.CTMSListBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CTMSBNew,
            this.CTMSEdit,
            this.CTMSView,
            this.CTMSCancel,
            this.CTMSHelp,
            this.CTMSExit,
            this.CTMSPreview,
            this.CTMSPrint,
            this.CTMSPrintTransaction});
            this.CTMSListBase.Name = "CTMSListBase";
            this.CTMSListBase.Size = new System.Drawing.Size(167, 202);
            // 
            // CTMSBNew
            // 
            this.CTMSBNew.Name = "CTMSBNew";
            this.CTMSBNew.Size = new System.Drawing.Size(166, 22);
            this.CTMSBNew.Text = "New";
            this.CTMSBNew.Click += new System.EventHandler(this.CTMSBNew_Click);
            // 
            // CTMSEdit
            // 
            this.CTMSEdit.Name = "CTMSEdit";
            this.CTMSEdit.Size = new System.Drawing.Size(166, 22);
            this.CTMSEdit.Text = "Edit";
            this.CTMSEdit.Click += new System.EventHandler(this.CTMSEdit_Click);
            // 
            // CTMSView
            // 
            this.CTMSView.Name = "CTMSView";
            this.CTMSView.Size = new System.Drawing.Size(166, 22);
            this.CTMSView.Text = "View";
            this.CTMSView.Click += new System.EventHandler(this.CTMSView_Click);
            // 
            // CTMSCancel
            // 
            this.CTMSCancel.Name = "CTMSCancel";
            this.CTMSCancel.Size = new System.Drawing.Size(166, 22);
            this.CTMSCancel.Text = "Cancel";
            // 
            // CTMSHelp
            // 
            this.CTMSHelp.Name = "CTMSHelp";
            this.CTMSHelp.Size = new System.Drawing.Size(166, 22);
            this.CTMSHelp.Text = "Help";
            this.CTMSHelp.Click += new System.EventHandler(this.CTMSHelp_Click);
            // 
            // CTMSExit
            // 
            this.CTMSExit.Name = "CTMSExit";
            this.CTMSExit.Size = new System.Drawing.Size(166, 22);
            this.CTMSExit.Text = "Exit";
            this.CTMSExit.Click += new System.EventHandler(this.CTMSExit_Click);
            // 
            // CTMSPreview
            // 
            this.CTMSPreview.Name = "CTMSPreview";
            this.CTMSPreview.Size = new System.Drawing.Size(166, 22);
            this.CTMSPreview.Text = "Preview";
            this.CTMSPreview.Click += new System.EventHandler(this.CTMSPreview_Click);
            // 
            // CTMSPrint
            // 
            this.CTMSPrint.Name = "CTMSPrint";
            this.CTMSPrint.Size = new System.Drawing.Size(166, 22);
            this.CTMSPrint.Text = "Print";
            this.CTMSPrint.Click += new System.EventHandler(this.CTMSPrint_Click);
            // 
            // CTMSPrintTransaction
            // 
            this.CTMSPrintTransaction.Name = "CTMSPrintTransaction";
            this.CTMSPrintTransaction.Size = new System.Drawing.Size(166, 22);
            this.CTMSPrintTransaction.Text = "Print Transaction";
            this.CTMSPrintTransaction.Click += new System.EventHandler(this.CTMSPrintTransaction_Click);
            // 
            // tsPrint
            // 
            this.tsPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPreview,
            this.toolStripSeparator4,
            this.tsbPrint,
            this.tssPrintTransaction,
            this.tsbPrintTransaction,
            this.toolStripSeparator13,
            this.tsbPrintSetup,
            this.toolStripSeparator7,
            this.tsbEMail,
            this.toolStripSeparator10,
            this.tsbExport,
            this.toolStripSeparator11,
            this.tsbFind,
            this.toolStripSeparator9,
            this.tsbHelp,
            this.tsbPrevoius,
            this.tsbNext});
            this.tsPrint.Location = new System.Drawing.Point(0, 25);
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Size = new System.Drawing.Size(692, 25);
            this.tsPrint.TabIndex = 19;
            this.tsPrint.Text = "toolStrip1";
            // 
            // tsbPreview
            // 
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(52, 22);
            this.tsbPreview.Text = "Preview";
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPrint
            // 
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(36, 22);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tssPrintTransaction
            // 
            this.tssPrintTransaction.Name = "tssPrintTransaction";
            this.tssPrintTransaction.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPrintTransaction
            // 
            this.tsbPrintTransaction.Image = Dravevo.Properties.Resources.print;
            this.tsbPrintTransaction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintTransaction.Name = "tsbPrintTransaction";
            this.tsbPrintTransaction.Size = new System.Drawing.Size(117, 22);
            this.tsbPrintTransaction.Text = "Print Transaction";
            this.tsbPrintTransaction.Click += new System.EventHandler(this.tsbPrintTransaction_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPrintSetup
            // 
            this.tsbPrintSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintSetup.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrintSetup.Image")));
            this.tsbPrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintSetup.Name = "tsbPrintSetup";
            this.tsbPrintSetup.Size = new System.Drawing.Size(23, 22);
            this.tsbPrintSetup.Text = "print Option";
            this.tsbPrintSetup.Click += new System.EventHandler(this.tsbPrintSetup_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEMail
            // 
            this.tsbEMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEMail.Name = "tsbEMail";
            this.tsbEMail.Size = new System.Drawing.Size(40, 22);
            this.tsbEMail.Text = "EMail";
            this.tsbEMail.Click += new System.EventHandler(this.tsbEMail_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExport
            // 
            this.tsbExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExpExcel,
            this.tsbExpPDF,
            this.tsbExpHTML,
            this.tsbExpXML,
            this.tsbExpRTF});
            this.tsbExport.Image = Dravevo.Properties.Resources.UpArrow;
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(72, 22);
            this.tsbExport.Text = "Export";
            // 
            // tsbExpExcel
            // 
            this.tsbExpExcel.Name = "tsbExpExcel";
            this.tsbExpExcel.Size = new System.Drawing.Size(107, 22);
            this.tsbExpExcel.Text = "Excel";
            this.tsbExpExcel.Click += new System.EventHandler(this.tsbExpExcel_Click);
            // 
            // tsbExpPDF
            // 
            this.tsbExpPDF.Name = "tsbExpPDF";
            this.tsbExpPDF.Size = new System.Drawing.Size(107, 22);
            this.tsbExpPDF.Text = "PDF";
            this.tsbExpPDF.Click += new System.EventHandler(this.tsbExpPDF_Click);
            // 
            // tsbExpHTML
            // 
            this.tsbExpHTML.Name = "tsbExpHTML";
            this.tsbExpHTML.Size = new System.Drawing.Size(107, 22);
            this.tsbExpHTML.Text = "HTML";
            this.tsbExpHTML.Click += new System.EventHandler(this.tsbExpHTML_Click);
            // 
            // tsbExpXML
            // 
            this.tsbExpXML.Name = "tsbExpXML";
            this.tsbExpXML.Size = new System.Drawing.Size(107, 22);
            this.tsbExpXML.Text = "XML";
            this.tsbExpXML.Click += new System.EventHandler(this.tsbExpXML_Click);
            // 
            // tsbExpRTF
            // 
            this.tsbExpRTF.Name = "tsbExpRTF";
            this.tsbExpRTF.Size = new System.Drawing.Size(107, 22);
            this.tsbExpRTF.Text = "RTF";
            this.tsbExpRTF.Click += new System.EventHandler(this.tsbExpRTF_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbFind
            // 
            this.tsbFind.Image = Dravevo.Properties.Resources.search11;
            this.tsbFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFind.Name = "tsbFind";
            this.tsbFind.Size = new System.Drawing.Size(50, 22);
            this.tsbFind.Text = "Find";
            this.tsbFind.Click += new System.EventHandler(this.tsbFind_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbHelp
            // 
            this.tsbHelp.Image = Dravevo.Properties.Resources.help;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(52, 22);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tsbPrevoius
            // 
            this.tsbPrevoius.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tsbPrevoius.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrevoius.Image = Dravevo.Properties.Resources.BluePrevious;
            this.tsbPrevoius.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrevoius.Name = "tsbPrevoius";
            this.tsbPrevoius.Size = new System.Drawing.Size(23, 22);
            this.tsbPrevoius.Text = "Prevoius Date";
            this.tsbPrevoius.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbPrevoius.Click += new System.EventHandler(this.tsbPrevoius_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNext.Image = Dravevo.Properties.Resources.BlueFirst;
            this.tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(23, 22);
            this.tsbNext.Text = "Next Date";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // tsFunction
            // 
            this.tsFunction.Dock = System.Windows.Forms.DockStyle.Left;
            this.tsFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMonthWise,
            this.toolStripSeparator5,
            this.tsbDayWise,
            this.toolStripSeparator1,
            this.tsbCustWise,
            this.toolStripSeparator2,
            this.tsbEntrywise,
            this.toolStripSeparator3,
            this.tsbLastMonth,
            this.tssLastMonth,
            this.tsbSeries,
            this.tssSeries});
            this.tsFunction.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsFunction.Location = new System.Drawing.Point(0, 50);
            this.tsFunction.Name = "tsFunction";
            this.tsFunction.Size = new System.Drawing.Size(92, 337);
            this.tsFunction.TabIndex = 20;
            // 
            // tsbMonthWise
            // 
            this.tsbMonthWise.Image = Dravevo.Properties.Resources.document;
            this.tsbMonthWise.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMonthWise.Name = "tsbMonthWise";
            this.tsbMonthWise.Size = new System.Drawing.Size(89, 35);
            this.tsbMonthWise.Text = "Month Wise";
            this.tsbMonthWise.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMonthWise.Click += new System.EventHandler(this.tsbMonthWise_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(89, 6);
            // 
            // tsbDayWise
            // 
            this.tsbDayWise.Image = Dravevo.Properties.Resources.Edit;
            this.tsbDayWise.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDayWise.Name = "tsbDayWise";
            this.tsbDayWise.Size = new System.Drawing.Size(89, 35);
            this.tsbDayWise.Text = "Date Wise";
            this.tsbDayWise.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDayWise.Click += new System.EventHandler(this.tsbDayWise_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(89, 6);
            // 
            // tsbCustWise
            // 
            this.tsbCustWise.Image = Dravevo.Properties.Resources.customer7;
            this.tsbCustWise.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCustWise.Name = "tsbCustWise";
            this.tsbCustWise.Size = new System.Drawing.Size(89, 35);
            this.tsbCustWise.Text = "Customer Wise";
            this.tsbCustWise.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbCustWise.Click += new System.EventHandler(this.tsbCustWise_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(89, 6);
            // 
            // tsbEntrywise
            // 
            this.tsbEntrywise.Image = Dravevo.Properties.Resources.GRAPH07;
            this.tsbEntrywise.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEntrywise.Name = "tsbEntrywise";
            this.tsbEntrywise.Size = new System.Drawing.Size(89, 35);
            this.tsbEntrywise.Text = "Entry Wise";
            this.tsbEntrywise.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEntrywise.Click += new System.EventHandler(this.tsbEntrywise_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(89, 6);
            // 
            // tsbLastMonth
            // 
            this.tsbLastMonth.Image = Dravevo.Properties.Resources.GRAPH07;
            this.tsbLastMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLastMonth.Name = "tsbLastMonth";
            this.tsbLastMonth.Size = new System.Drawing.Size(89, 35);
            this.tsbLastMonth.Text = "Current Year";
            this.tsbLastMonth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbLastMonth.Click += new System.EventHandler(this.tsbLastMonth_Click);
            // 
            // tssLastMonth
            // 
            this.tssLastMonth.Name = "tssLastMonth";
            this.tssLastMonth.Size = new System.Drawing.Size(89, 6);
            // 
            // tsbSeries
            // 
            this.tsbSeries.Image = Dravevo.Properties.Resources.carro_de_comida;
            this.tsbSeries.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSeries.Name = "tsbSeries";
            this.tsbSeries.Size = new System.Drawing.Size(89, 35);
            this.tsbSeries.Text = "Select Series";
            this.tsbSeries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSeries.Click += new System.EventHandler(this.tsbSeries_Click);
            // 
            // tssSeries
            // 
            this.tssSeries.Name = "tssSeries";
            this.tssSeries.Size = new System.Drawing.Size(89, 6);
            // 
            // FrmListBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(692, 387);
            this.Controls.Add(this.dgBaseList);
            this.Controls.Add(this.tsFunction);
            this.Controls.Add(this.tsPrint);
            this.Controls.Add(this.tsListView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "FrmListBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmListBase_FormClosing);
            this.Load += new System.EventHandler(this.FrmListBase_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmListBase_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListBase_KeyUp);
            this.tsListView.ResumeLayout(false);
            this.tsListView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBaseList)).EndInit();
            this.CTMSListBase.ResumeLayout(false);
            this.tsPrint.ResumeLayout(false);
            this.tsPrint.PerformLayout();
            this.tsFunction.ResumeLayout(false);
            this.tsFunction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Holds the generic description passed by the caller. The product filter handler also uses
        /// it as scratch space, overwriting it while it cuts the filter text into terms.
        /// ViewDataNormaly turns its '%' signs into spaces before it writes the text into the
        /// Description filter box.
        /// </summary>
        private string Description = "";

        /// <summary>
        /// Web service proxies, created once per list. objview serves the monthly, daily and
        /// customer-wise totals. The entry-wise views pick the payment, receipt, receipt-entry or
        /// voucher proxy by alias. objRpt lists series, and objwsGeneral reads the saved view type.
        /// </summary>
        private wsTrekkerWinServices.wsLogin objLogin = new wsTrekkerWinServices.wsLogin();
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private wsTrekkerWinServices.wsView objview = new wsTrekkerWinServices.wsView();
        private wsTrekkerWinServices.wsPayment objwsPay = new wsTrekkerWinServices.wsPayment();
        private wsTrekkerWinServices.wsReceipts objWsRcpt = new wsTrekkerWinServices.wsReceipts();
        private wsTrekkerWinServices.wsReceiptEntry objwsRcptEntry = new wsTrekkerWinServices.wsReceiptEntry();
        private wsTrekkerWinServices.wsReports objRpt = new wsTrekkerWinServices.wsReports();
        private wsTrekkerWinServices.wsJournalVoucher objWsVch = new wsTrekkerWinServices.wsJournalVoucher();

        /// <summary>
        /// Set just before the list closes itself after showing formtoOpen for an entry or for New.
        /// FormClosing then leaves that form open. When the list is closed any other way the flag
        /// stays false, and formtoOpen is closed with the list.
        /// </summary>
        private bool ClosedFromEdit = false;

        /// <summary>
        /// True when the list serves an invoice lookup. It adds the in-stock condition to the
        /// product RowFilter, pre-fills the Description and Curr.Qty filter boxes, and hides Edit.
        /// </summary>
        private bool IsFrmInv = false;
        private DataSet dsUserRightAccess = new DataSet();
        /// <summary>
        /// The data behind the grid. Each service call replaces it. Printing, opening, row
        /// colouring, Open Voucher and the XML export all read it, so it has to match what the grid
        /// shows.
        /// </summary>
        private DataSet dsgrid = new DataSet();
        /// <summary>
        /// Rights ID read from formtoOpen.Tag by SetUserRights.
        /// </summary>
        private Int64 varFormId;
        /// <summary>
        /// Public. Set to the column 0 key of the row being opened, so the caller can read which
        /// entry was chosen after the list closes.
        /// </summary>
        public Int64 DescProdID = 0;
        /// <summary>
        /// True for product lists. Filtering then uses the hand-built RowFilter, colouring uses
        /// ProdCatgColor, column setup and layout restore go through UIGeneral, and opening calls
        /// SetForm on the target.
        /// </summary>
        private bool IsFrmProd;
        private bool IsDelete;
        public bool IsOpenTran = false;
        public bool IsOpenTranSeprator = false;
        private string TranAlias;
        /// <summary>
        /// Display name of the transaction, looked up from the alias with GetTranName. It is filled
        /// at the end of Load, after the first ViewData. Titles, message captions and FrmPrintInput
        /// use it.
        /// </summary>
        private string Transaction;
        /// <summary>
        /// Created in Load. Every confirmation and notice in the list goes through it, so it is
        /// null until Load has run.
        /// </summary>
        public SwilMessageBox BrironexMsgBox;
        /// <summary>
        /// Each row is field name, caption and width. Only the first two entries are read here: the
        /// name picks a display column to show, and the caption replaces its heading.
        /// ViewDataEntryWise replaces the whole array for each alias it knows.
        /// </summary>
        private string[,] ArrColBaseList;
        /// <summary>
        /// The form opened for a chosen entry or for New. Its Tag is read as a rights ID and as the
        /// key for the Print Transaction check. It is closed with the list unless ClosedFromEdit
        /// was set.
        /// </summary>
        private FrmBase formtoOpen = new FrmBase();
        private Dravevo.Base.frmBaseTransaction FormBase = new Dravevo.Base.frmBaseTransaction();
        /// <summary>
        /// Month and year IDs taken from the monthly row the user drilled into, and sent to the
        /// daily service. SetDataDayWise clears them so the toolbar's daily view is not limited to
        /// that month.
        /// </summary>
        private string Month = "";
        private string Year = "";

        /// <summary>
        /// Public switch for the Previous and Next date arrows. They are shown only when this is
        /// true and the list is entry-wise.
        /// </summary>
        public bool IsPrevNextButton = true;

        private string FilterColName = "";
        private string FilterCond = "";

        ZenroLor.BrironexTrueDbGrid objDgp = new ZenroLor.BrironexTrueDbGrid();

        /// <summary>
        /// 'A' marks a voucher list. It selects the voucher table and service, switches on the 'V_'
        /// storage prefix and hides customer-wise. Any other value, including the default 'T', is
        /// treated as a transaction list.
        /// </summary>
        private char TranFlag = 'T';

        /// <summary>
        /// The view mode. Code that sets one mode clears the others. Readers scan the flags in a
        /// fixed order, take the first true one, and fall back to Normal when none is set. Monthly
        /// is the default.
        /// </summary>
        private bool Daily = false,
        Monthly = true,
        EntryWise = false,
        LastMonthEntry = false,
        Normal = false,
        CustomerWise = false;

        /// <summary>
        /// Sent to the entry-wise services as FilterOnLastDate. Every view switch except entry-wise
        /// sets it false, and last-month mode forces it false before fetching.
        /// </summary>
        private bool GetMaxDateData = true;
        /// <summary>
        /// Sent to the entry-wise services as IsNext, the direction in which to search from the
        /// given date. When a day comes back empty it is read again to decide which way to step the
        /// window back.
        /// </summary>
        private bool IsNext = false;
        /// <summary>
        /// Key of the entry to select after loading. It is matched together with FKSeriesID against
        /// the alias's primary key column. Zero normally matches no row, and then the first row is
        /// selected.
        /// </summary>
        private Int64 nUID = 0;
        private Int64 FKSeriesID;
        /// <summary>
        /// Series filter sent to the services as comma-joined IDs. Empty means it has not been
        /// built yet: ViewData then fills it with every visible series, and the services receive
        /// "0" only if it is still empty.
        /// </summary>
        private string strFilterSeries = "";
        /// <summary>
        /// Shared parameter slots for the entry-wise services: 0 is the alias, 1 the from date, 2
        /// the to date, 3 the party name and 4 the series filter. Constructors fill the dates, and
        /// drill-downs and Previous/Next change them. ViewDataEntryWise rewrites slots 0 and 4 on
        /// every call.
        /// </summary>
        object[] valArr = new object[5];
        /// <summary>
        /// Alias used as the storage key for the saved view type and the grid layouts. It is set in
        /// Load and is empty until then.
        /// </summary>
        private string TranAliasGetParameter = "";

        /// <summary>
        /// Entry number, series and list flag that PrintTransaction hands to FrmPrintInput.
        /// </summary>
        private int frmNo;
        private Int64 SeriesID;
        private bool IsListBase;
        #endregion

        #region Constructors

        /// <summary>
        /// Per-instance flag, while the multi-select's dsList is static and shared. The first
        /// series pick in this list starts from a fresh list, and later picks show the ticks kept
        /// in dsList again.
        /// </summary>
        private bool IsRefreshList = true;
        /// <summary>
        /// Parameterless constructor. Only the designer layout and the grid's IsFilter setting are
        /// applied, and the alias and target keep their defaults.
        /// </summary>
        public FrmListBase()
        {
            InitializeComponent();
            this.dgBaseList.IsFilter = false;
        }
        /// <summary>
        /// Transaction list for a FrmBase target with a one-day date window. GetMaxDateData keeps
        /// its default of true and IsNext its default of false, so an entry-wise start searches
        /// back from the given day.
        /// </summary>
        public FrmListBase(string[,] ArrColBase, FrmBase form, Boolean Delete,
            string Transaction, long FkSeriesID, Int64 nuId, object EntryDate)
        {
            InitializeComponent();
            this.ArrColBaseList = ArrColBase;
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.nUID = nuId;
            // The time of day is dropped, so a timestamp becomes a window running from that day to
            // the same day.
            this.valArr[1] = SwilConvert.ToDateTime(EntryDate).Date;
            this.valArr[2] = SwilConvert.ToDateTime(EntryDate).Date;
            this.FKSeriesID = FkSeriesID;

            // These transaction types have no month, day, customer or year summary, so those
            // buttons are hidden and the list starts entry-wise.
            if (Transaction == "ROPS" || Transaction == "ADJS" || Transaction == "LTRN" || Transaction == "LTRI" ||
                Transaction == "CONV" || Transaction == "CHDP")
            {
                // With these buttons hidden, the Ctrl shortcuts for the same views do nothing,
                // because each Set… method checks its button's Visible first.
                tsbCustWise.Visible = tsbMonthWise.Visible = tsbDayWise.Visible = tsbEntrywise.Visible = tsbLastMonth.Visible = false;

                toolStripSeparator1.Visible = toolStripSeparator2.Visible = toolStripSeparator3.Visible = tssLastMonth.Visible = false;
                
                this.Daily = false;
                this.EntryWise = true;
                this.LastMonthEntry = false;
                this.Monthly = false;
                this.CustomerWise = false;
                Normal=false;
            }
            this.dgBaseList.IsFilter = false;
        }
        /// <summary>
        /// Transaction list for a frmBaseTransaction target, which is stored in FormBase.
        /// formtoOpen keeps its default new FrmBase, and that is the form New, Edit and closing act
        /// on.
        /// </summary>
        public FrmListBase(Dravevo.Base.frmBaseTransaction form, Boolean Delete,
                        string Transaction, long FkSeriesID, Int64 nuId, object EntryDate)
        {
            InitializeComponent();
            this.FormBase = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.nUID = nuId;
            // A zero nuId means no entry is being returned to. The service is then asked for the
            // latest date with data, and the search direction is backward.
            if (nuId == 0)
            {
                GetMaxDateData = true;
            }
            else
            {
                GetMaxDateData = false;
            }
            if (nuId == 0)
            {
                IsNext = false;
            }
            else
            {
                IsNext = true;
            }
            // As in the other dated constructors, both ends of the window are the entry's day.
            this.valArr[1] = SwilConvert.ToDateTime(EntryDate).Date;
            this.valArr[2] = SwilConvert.ToDateTime(EntryDate).Date;

            this.FKSeriesID = FkSeriesID;

            if (Transaction == "ROPS" || Transaction == "ADJS" || Transaction == "LTRN" || Transaction == "LTRI" ||
                Transaction == "CONV" || Transaction == "CHDP")
            {
                tsbCustWise.Visible = tsbMonthWise.Visible = tsbDayWise.Visible = tsbEntrywise.Visible = tsbLastMonth.Visible = false;

                toolStripSeparator1.Visible = toolStripSeparator2.Visible = toolStripSeparator3.Visible = tssLastMonth.Visible = false;
                
                this.Daily = false;
                this.EntryWise = true;
                this.LastMonthEntry = false;
                this.Monthly = false;
                this.CustomerWise = false;
                Normal=false;
            }
            this.dgBaseList.IsFilter = false;
        }
        /// <summary>
        /// Product or generic list without dates. valArr[1] and valArr[2] stay null and nUID stays
        /// 0, so no row is preselected by key.
        /// </summary>
        public FrmListBase(string[,] ArrColBase, FrmBase form, Boolean Delete,
                string Transaction, bool IsProd, bool IsSaleInv, string Generic)
        {
            InitializeComponent();
            this.ArrColBaseList = ArrColBase;
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.IsFrmInv = IsSaleInv;
            // Generic is kept in Description, which is later written into the Description filter
            // box for invoice lookups.
            this.Description = Generic;
            this.IsFrmProd = IsProd;
            this.dgBaseList.IsFilter = false;
        }
        /// <summary>
        /// Like the first dated constructor, plus a filter column name and condition stored in
        /// FilterColName and FilterCond. The series and entry key still choose the starting row.
        /// </summary>
        public FrmListBase(string[,] ArrColBase, FrmBase form, Boolean Delete,
            string Transaction, string filterColName, string filterCond, long FkSeriesID, Int64 nuId, object EntryDate)
        {
            InitializeComponent();
            this.ArrColBaseList = ArrColBase;
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.FilterColName = filterColName;
            this.FilterCond = filterCond;
            this.nUID = nuId;
            this.valArr[1] = SwilConvert.ToDateTime(EntryDate).Date;
            this.valArr[2] = SwilConvert.ToDateTime(EntryDate).Date;

            this.FKSeriesID = FkSeriesID;
            this.dgBaseList.IsFilter = false;
        }
        /// <summary>
        /// Same as the first dated constructor but with an explicit TranFlag. Passing 'A' makes it
        /// a voucher list with its own storage prefix and service.
        /// </summary>
        public FrmListBase(string[,] ArrColBase, FrmBase form, Boolean Delete,
            string Transaction, long FkSeriesID, Int64 nuId, object EntryDate, char TranFlag)
        {
            InitializeComponent();
            this.ArrColBaseList = ArrColBase;
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranFlag = TranFlag;
            this.TranAlias = Transaction;
            this.nUID = nuId;
            this.valArr[1] = SwilConvert.ToDateTime(EntryDate).Date;
            this.valArr[2] = SwilConvert.ToDateTime(EntryDate).Date;

            this.FKSeriesID = FkSeriesID;
            if (Transaction == "ROPS" || Transaction == "ADJS" || Transaction == "LTRN" || Transaction == "LTRI" ||
                Transaction == "CONV" || Transaction == "CHDP")
            {
                tsbCustWise.Visible = tsbMonthWise.Visible = tsbDayWise.Visible = tsbEntrywise.Visible = tsbLastMonth.Visible = false;

                toolStripSeparator1.Visible = toolStripSeparator2.Visible = toolStripSeparator3.Visible = tssLastMonth.Visible = false;
                
                this.Daily = false;
                this.EntryWise = true;
                this.LastMonthEntry = false;
                this.Monthly = false;
                this.CustomerWise = false;
                Normal = false;
            }
            this.dgBaseList.IsFilter = false;
        }
        /// <summary>
        /// Lists a dataset the caller has already loaded, in Normal mode, so no service fetches the
        /// rows. dsgrid is assigned before InitializeComponent, which does not touch it.
        /// </summary>
        public FrmListBase(System.Data.DataSet ds, string[,] ArrColBase, FrmBase form, Boolean Delete,
                        string Transaction, long FkSeriesID, Int64 nuId, object EntryDate)
        {
            dsgrid = ds;
            InitializeComponent();
            this.ArrColBaseList = ArrColBase;
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.Normal = true;
            this.nUID = nuId;
            this.valArr[1] = SwilConvert.ToDateTime(EntryDate).Date;
            this.valArr[2] = SwilConvert.ToDateTime(EntryDate).Date;

            this.FKSeriesID = FkSeriesID;
            this.dgBaseList.IsFilter = false;
            // In this overload only the exact alias "Product" turns on product behaviour. Other
            // overloads take IsProd explicitly.
            if (Transaction == "Product")
            {
                this.IsFrmProd = true;
            }
        }
        /// <summary>
        /// Same as the previous overload but without a column array. ArrColBaseList is not set
        /// here.
        /// </summary>
        public FrmListBase(System.Data.DataSet ds, FrmBase form, Boolean Delete,
                        string Transaction, long FkSeriesID, Int64 nuId, object EntryDate)
        {
            dsgrid = ds;
            InitializeComponent();
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.Normal = true;
            this.nUID = nuId;
            this.valArr[1] = SwilConvert.ToDateTime(EntryDate).Date;
            this.valArr[2] = SwilConvert.ToDateTime(EntryDate).Date;

            this.FKSeriesID = FkSeriesID;
            this.dgBaseList.IsFilter = false;
            if (Transaction == "Product")
            {
                this.IsFrmProd = true;
            }
        }
        /// <summary>
        /// Dataset list for products or generic masters, in Normal mode, with the invoice-lookup
        /// and description options.
        /// </summary>
        public FrmListBase(System.Data.DataSet ds, FrmBase form, Boolean Delete,
        string Transaction, bool IsProd, bool IsSaleInv, string Generic)
        {
            dsgrid = ds;
            InitializeComponent();
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.IsFrmInv = IsSaleInv;
            this.Description = Generic;
            this.IsFrmProd = IsProd;
            this.Normal = true;
            this.dgBaseList.IsFilter = false;
        }
        public FrmListBase(System.Data.DataSet ds, string[,] ArrColBase, FrmBase form, Boolean Delete,
            string Transaction, bool IsProd, bool IsSaleInv, string Generic)
        {
            // This overload copies the dataset, so filters and sorts applied here do not change
            // the caller's data. The other DataSet overloads keep the caller's instance.
            dsgrid = ds.Copy();
            InitializeComponent();
            this.ArrColBaseList = ArrColBase;
            this.formtoOpen = form;
            this.IsDelete = Delete;
            this.TranAlias = Transaction;
            this.IsFrmInv = IsSaleInv;
            this.Description = Generic;
            this.IsFrmProd = IsProd;
            this.Normal = true;
            this.dgBaseList.IsFilter = false;
        }

        /// <summary>
        /// Minimal overload taking only the alias and the target. Both are set before
        /// InitializeComponent, which does not read them.
        /// </summary>
        public FrmListBase(string TranName, FrmBase form)
        {
            this.TranAlias = TranName;
            this.formtoOpen = form;
            InitializeComponent();
            this.dgBaseList.IsFilter = false;
        }
        #endregion

        #region Close And Load Events
        /// <summary>
        /// Stores the current mode under the parameter name Load reads, so the next list for this
        /// alias reopens in the same view. Then, unless an entry or New was opened, the target form
        /// is closed too.
        /// </summary>
        private void FrmListBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            string RepType = "";
            // Same order and names as SetRptType, so the saved value is always one of the six
            // names Load recognises.
            if (Daily == true)
                RepType = "Daily";
            else if (Monthly == true)
                RepType = "Monthly";
            else if (EntryWise == true)
                RepType = "EntryWise";
            else if (LastMonthEntry == true)
                RepType = "LastMonthEntry";
            else if (CustomerWise == true)
                RepType = "CustomerWise";
            else
                RepType = "Normal";
            // The parameter set holds the single name ReportType, stored per alias with its
            // prefix.
            UIGeneral.RptParameterSet(new string[] { "ReportType" }, new string[] { RepType }, this.TranAliasGetParameter + "ListBase");
            if (!ClosedFromEdit)
            {
                this.formtoOpen.ShowExitMsg = false;
                this.formtoOpen.ActiveControl = null;
                this.formtoOpen.Close();
            }
        }
        private void FrmListBase_Load(object sender, EventArgs e)
        {
            try
            {
                // Voucher-type lists store their parameters and layouts under a 'V_' prefix, so
                // they stay apart from the transaction list with the same alias.
                if (TranFlag == 'A')
                {
                    TranAliasGetParameter = "V_" + TranAlias;
                }
                else
                {
                    TranAliasGetParameter = TranAlias;
                }

                BrironexMsgBox = new SwilMessageBox();
                // The Cancel item is hidden on every list.
                CTMSCancel.Visible = false;

                // Only the target forms whose Tag is in this set can show Print Transaction, and
                // then only when right 625 allows it. If the right row is missing, the buttons
                // keep their designer state.
                if (SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 302 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 304 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 306 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 308 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 309 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 310 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 311 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 314 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 322 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 324 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 326 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 328 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 342 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 343 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 344 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 346 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 347 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 350 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 352 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 372 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 382 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 383 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 385 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 386 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 387 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 388 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 389 ||
                    SwilConvert.ToInt64(((Form)formtoOpen).Tag) == 328)
                {
                    // Rows.Find searches by the rights table's primary key, so gbldsRights must
                    // have a key defined. RightNoAccess true means the right is denied.
                    DataRow dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(625);
                    if (dr != null)
                    {
                        if (!SwilConvert.ToBoolean(dr["RightNoAccess"]))
                        {
                            tsbPrintTransaction.Visible = true;
                            CTMSPrintTransaction.Visible = true;
                        }
                        else
                        {
                            tsbPrintTransaction.Visible = false;
                            CTMSPrintTransaction.Visible = false;
                        }
                    }
                }
                else
                {
                    tsbPrintTransaction.Visible = false;
                    CTMSPrintTransaction.Visible = false;
                }

                // Voucher lists have no customer-wise summary, so that switch and its Ctrl+W
                // shortcut are turned off.
                if (TranFlag == 'A')
                    tsbCustWise.Visible = false;

                string RepType = "";
                DataSet dsRptpara = new DataSet();
                // The saved view type overrides the constructor's default. It comes before the
                // Normal check below, which still forces Normal off every other flag whenever
                // Normal is set.
                dsRptpara = objwsGeneral.GetRptParameter(this.TranAliasGetParameter + "ListBase");
                // If ReportType appears more than once, the last row wins, because the loop keeps
                // overwriting RepType.
                if (dsRptpara.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= dsRptpara.Tables[0].Rows.Count - 1; i++)
                    {
                        if (dsRptpara.Tables[0].Rows[i]["ParameterName"].ToString() == "ReportType")
                        {
                            RepType = SwilConvert.ToString(dsRptpara.Tables[0].Rows[i]["ParameterValue"]);
                        }
                    }
                }

                // An empty or unrecognised value leaves the flags as the constructor set them.
                if (RepType.Trim().Length != 0)
                {
                    if (RepType == "Daily")
                    {
                        Daily = true;
                        Monthly = EntryWise = LastMonthEntry = CustomerWise = Normal = false;
                    }
                    else if (RepType == "Monthly")
                    {
                        Monthly = true;
                        Daily = EntryWise = LastMonthEntry = CustomerWise = Normal = false;
                    }
                    else if (RepType == "EntryWise")
                    {
                        EntryWise = true;
                        LastMonthEntry = Monthly = Daily = CustomerWise = Normal = false;

                    }
                    else if (RepType == "LastMonthEntry")
                    {
                        LastMonthEntry = true;
                        EntryWise = Monthly = Daily = CustomerWise = Normal = false;

                    }
                    else if (RepType == "CustomerWise")
                    {
                        CustomerWise = true;
                        Monthly = EntryWise = LastMonthEntry = Daily = Normal = false;

                    }
                    else if (RepType == "Normal")
                    {
                        Normal = true;
                        Monthly = EntryWise = LastMonthEntry = CustomerWise = Daily = false;

                    }
                }

                // The list is read-only: the grid allows no edits, no new rows and no deletes.
                dgBaseList.AllowUpdate = false;
                dgBaseList.AllowAddNew = false;
                dgBaseList.AllowDelete = false;

                // Aliases beginning with "P" label the party switch Vendor Wise, and all others
                // say Customer Wise.
                if (TranAlias.StartsWith("P"))
                    this.tsbCustWise.Text = "Vendor Wise";
                else
                    this.tsbCustWise.Text = "Customer Wise";

                // Normal lists hide the view-switch strip and let the grid take the full width.
                if (this.Normal)
                {
                    Daily = false;
                    EntryWise = false;
                    LastMonthEntry = false;
                    Monthly = false;
                    CustomerWise = false;
                    this.tsFunction.Visible = false;
                    // In the Normal layout the grid starts at the left edge and is 688 wide.
                    // Otherwise it leaves 70 pixels for tsFunction and is 620 wide.
                    this.dgBaseList.Location = new Point(1, 28);
                    this.dgBaseList.Width = 688;
                }
                else
                {
                    this.tsFunction.Visible = true;
                    this.dgBaseList.Location = new Point(70, 28);
                    this.dgBaseList.Width = 620;
                }
                // First load of the grid in the mode settled above.
                ViewData();

                // Switches on the FetchRowStyle event, which colours cancelled, draft and
                // product-category rows. It is enabled only after the first bind.
                dgBaseList.FetchRowStyles = true;

                SetUserRights();
                // The display name is looked up from the alias and becomes the window title,
                // replacing any title the first ViewData set.
                this.Transaction = SystemClass.General.GetTranName(TranAlias);
                this.Text = this.Transaction;
            }
            catch (Exception ex)
            {
                // Any failure in Load goes to the global handler with code 101. The list stays
                // open in whatever state it had reached.
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmListBase_Load()");
            }
        }
        private void FrmListBase_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Alt shortcuts mirror the toolbar: A mail, F find, G columns, H help, L save layout, N
        /// new, O print setup, P print, T export menu, U open voucher, V preview, X exit, Up and
        /// Down for the previous and next day. Ctrl shortcuts switch views: D day, E entry, M
        /// month, S series, W party, Y current year. Each test needs the other two modifiers up, so
        /// Ctrl+Alt+D does nothing.
        /// </summary>
        private void FrmListBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Handled)
            {
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.A)
                {
                    EmailData(sender, e);
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F)
                {
                    FindData(sender, e);
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.G)
                {
                    BaseSetColumns(sender, e);
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.H)
                {
                    Dravevo.CommonUI.frmHelp objfrmhelp = new Dravevo.CommonUI.frmHelp();
                    objfrmhelp.Show();
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L)
                {
                    SaveGridColProperties(this.Controls);
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.N)
                {
                    SetNew();
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.O)
                {
                    PrintSetupData(sender, e);
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.P)
                {
                    PrintData(sender, e);
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.T)
                {
                    tsbExport.ShowDropDown();
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.U)
                {
                    SetOpenVoucher();
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.V)
                {
                    PrintPreviewData();
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.X)
                {
                    this.Close();
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.Up)
                {
                    // Alt+Up and Alt+Down step the date window in any view, while the arrow
                    // buttons themselves are shown only for entry-wise lists.
                    GetPrevious();
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.Down)
                {
                    GetNext();
                }
                else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.D)
                {
                    SetDataDayWise();
                }
                else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.E)
                {
                    SetDataEntryWise();
                }
                else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.M)
                {
                    SetDataMonthWise();
                }
                else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.S)
                {
                    SetSeries();
                }
                else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.W)
                {
                    SetCustWiseData();
                }
                else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.Y)
                {
                    SetLastMonthData();
                }
            }
        }
        #endregion

        #region Toolbar Button Events
        /// <summary>
        /// Mail, find, print, preview, export and print setup each build a new frmReportbaseNew and
        /// use it only as a helper on dgBaseList or dsgrid.
        /// </summary>
        private void EmailData(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.SendData(dgBaseList, TranAlias);
        }
        private void FindData(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.FindData(dgBaseList);
        }
        /// <summary>
        /// Deletes the saved layout of the current view. Product lists clear the entry UIGeneral
        /// keeps for the alias and grid. Other lists delete the stored column order and the report
        /// parameter whose name is the layout key with the grid name appended once more.
        /// </summary>
        private void RestoreDefault(object sender, EventArgs e)
        {
            if (SwilMessageBox.SwilDialogResult.Yes == this.BrironexMsgBox.show
                    ("Are You Sure You Want To Restore Grid Layout?", "Confirm Restore",
                    SwilMessageBox.SwilMessageBoxButtons.YesNo))
            {
                try
                {
                    if (IsFrmProd)
                    {
                        UIGeneral.DeleteDataToPrintOption(TranAlias, dgBaseList.Name);
                    }
                    else
                    {
                        string RType = SetRptType();
                        // The layout key must match the one built in
                        // SaveGridColumnPropertiesForGrid, which is parent name, grid name, alias
                        // and view type. Otherwise the restore deletes nothing.
                        SystemClass.General.DeleteRecentDocFile(dgBaseList.Parent.Name + dgBaseList.Name + TranAliasGetParameter + RType);
                        UIGeneral.DeleteRptParameter((this.dgBaseList.Parent.Name + this.dgBaseList.Name + this.TranAliasGetParameter + RType + this.dgBaseList.Name), SystemClass.General.gblstrUserID);
                    }
                }
                catch { }
                // Any failure in the delete is ignored, and the reopen notice is shown either way.
                // Message titles use at most the first 30 characters of the window title, so a
                // 45-character title shows its first 30 and a 12-character title shows in full.
                BrironexMsgBox.show("Reopen List To Get Default Layout", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                    SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }
        private void tsbNew_Click(object sender, EventArgs e)
        {
            SetNew();
        }
        /// <summary>
        /// The target form is cleared to key 0 and series 0 so it opens blank. This list then
        /// closes without closing that form.
        /// </summary>
        private void SetNew()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            formtoOpen.nUID = 0;
            formtoOpen.FKSeriesID = 0;
            if (IsFrmProd)
            {
                // Product targets also get SetForm(0, 0), the same call OpenForm makes with a real
                // key and series.
                formtoOpen.SetForm(0, 0);
            }
            formtoOpen.Show();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            ClosedFromEdit = true;
            this.Close();
        }
        /// <summary>
        /// Passed to the target as IsFromViewButton. The View button, its menu item and Alt+W set
        /// it true. Edit, double-click, the Edit menu item and Alt+E set it false.
        /// </summary>
        private bool IsFromView = false;
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            IsFromView = false;
            OpenForm();
        }
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (SwilMessageBox.SwilDialogResult.Yes == this.BrironexMsgBox.show
                   ("Are You Sure, You Want To Delete?", "Confirm Delete",
                   SwilMessageBox.SwilMessageBoxButtons.YesNo))
            {
            }
        }
        private void tsbHelp_Click(object sender, EventArgs e)
        {
            Dravevo.CommonUI.frmHelp objfrmhelp = new Dravevo.CommonUI.frmHelp();
            objfrmhelp.Show();
        }
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tsbView_Click(object sender, EventArgs e)
        {
            IsFromView = true;
            OpenForm();
        }
        private void tsbPreview_Click(object sender, EventArgs e)
        {
            PrintPreviewData();
        }
        private void tsbPrintSetup_Click(object sender, EventArgs e)
        {
            PrintSetupData(sender, e);
        }
        /// <summary>
        /// The helper receives the sender and event args exactly as they came in.
        /// </summary>
        private void PrintSetupData(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.PrintSetupData(sender, e);
        }
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            PrintData(sender, e);
        }
        private void tsbSetcolumn_Click(object sender, EventArgs e)
        {
            BaseSetColumns(sender, e);
        }
        private void BaseSetColumns(object sender, EventArgs e)
        {
            // Product lists keep their columns through UIGeneral, and all other lists use the
            // report-base column dialog keyed like the saved layout. Nothing happens when the grid
            // is not bound.
            if (IsFrmProd)
            {
                // Product lists hand the whole control tree to UIGeneral, keyed by the alias with
                // its prefix.
                UIGeneral.SetGridLayout(this.Controls, null, this, TranAliasGetParameter);
            }
            else
            {
                if (dgBaseList.DataSource != null)
                {
                    string RType = SetRptType();
                    frmReportbaseNew rptobj = new frmReportbaseNew();
                    rptobj.RType = RType;
                    rptobj.TAlias = this.TranAliasGetParameter;
                    // The same key that SaveGridColumnPropertiesForGrid and
                    // SetGridColumnProperties use, so the columns chosen here line up with the
                    // saved order for this view.
                    rptobj.ReportName = dgBaseList.Parent.Name + dgBaseList.Name + TranAliasGetParameter + RType;
                    rptobj.ReportbaseSetColumn(dgBaseList);
                    rptobj.SetColumnData(dgBaseList);
                }
            }
        }
        private void tsbEMail_Click(object sender, EventArgs e)
        {
            EmailData(sender, e);
        }
        private void tsbExpExcel_Click(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.ExportExcelData(dgBaseList);
        }
        private void tsbExpPDF_Click(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.ExportPdfData(dgBaseList);
        }
        private void tsbExpHTML_Click(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.ExportHtmlData(dgBaseList);
        }
        private void tsbExpXML_Click(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            // XML export is given dsgrid itself instead of the grid, so it receives the data set's
            // tables rather than the grid's visible columns.
            rptobj.ExportXmlData(dsgrid);
        }
        private void tsbExpRTF_Click(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.ExportRtfData(dgBaseList);
        }
        private void tsbFind_Click(object sender, EventArgs e)
        {
            FindData(sender, e);
        }
        private void tsbPrintTransaction_Click(object sender, EventArgs e)
        {
            PrintTransaction();
        }
        private void tsbOpenTran_Click(object sender, EventArgs e)
        {
            SetOpenVoucher();
        }
        private void SetOpenVoucher()
        {

            // Open Voucher works only on a real selected row in an entry-level view. The voucher
            // is looked up by the row's series and column 0 key.
            if (tsbOpenVoucher.Visible == true && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
            {
                try
                {
                    if (EntryWise == true || LastMonthEntry == true || Normal == true)
                    {
                        // The row's FKSeriesID and column 0 key are sent to GetVoucherID. If the
                        // list has no FKSeriesID column, the lookup throws and the catch below
                        // reports "No Voucher".
                        DataSet ds = UIGeneral.GetVoucherID(SwilConvert.ToInt64(dgBaseList.Columns["FKSeriesID"].
                                CellValue(dgBaseList.Row)), SwilConvert.ToInt64(dgBaseList.Columns[0].CellValue(dgBaseList.Row)));

                        Int64 PKVoucherID = 0; Int64 FKSeriesID = 0;

                        // Only the first returned row is used to open the voucher form.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            PKVoucherID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKVoucherID"]);
                            FKSeriesID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["FKSeriesID"]);
                            UIGeneral.OpenVoucherForm(TranAlias, PKVoucherID, FKSeriesID);
                            this.TopMost = false;
                        }
                        else
                        {
                            BrironexMsgBox.show("No Voucher", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                                SwilMessageBox.SwilMessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // Summary views have no single entry whose voucher could be opened.
                        this.BrironexMsgBox.show("This Is Available Only For EntryWise Detail", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                                    SwilMessageBox.SwilMessageBoxButtons.OK);
                    }
                }
                catch
                {
                    BrironexMsgBox.show("No Voucher", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                    SwilMessageBox.SwilMessageBoxButtons.OK);
                }
            }
        }
        private void tsbSeries_Click(object sender, EventArgs e)
        {
            SetSeries();
        }
        private void SetSeries()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // SetSeriesForFilter also empties strFilterSeries, so the earlier selection is gone
            // from here on, even if the dialog closes without any ticks.
            DataSet dsPrint = SetSeriesForFilter();
            if (dsPrint.Tables.Count > 0 && dsPrint.Tables[0].Rows.Count > 0)
            {
                // Columns of the multi-select, each as field, caption and width.
                string[,] ArrColNameFormBaseList = { { "Series", "Series", "50" }, { "TranName", "Transaction", "200" }, { "Description", "Description", "200" } };
                Dravevo.VATForms.frmMultiSelectionBase frmchklist;
                // When the multi-select already holds a list from an earlier pick, it is shown
                // again so earlier ticks are kept. Otherwise the shared static list is cleared and
                // filled from the series the user may see.
                if (IsRefreshList == false && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    frmchklist = new Dravevo.VATForms.frmMultiSelectionBase(Dravevo.VATForms.frmMultiSelectionBase.dsList,
                                            ArrColNameFormBaseList, "Series", 270, 300, new Point(115, 130));

                    // The dialog is modal, and its ticks are read back from the static dsList
                    // after it closes.
                    frmchklist.ShowDialog();
                }
                else
                {
                    if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                        Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();

                    frmchklist = new Dravevo.VATForms.frmMultiSelectionBase(dsPrint,
                                            ArrColNameFormBaseList, "Series", 350, 300, new Point(115, 130));
                    frmchklist.ShowDialog();
                    IsRefreshList = false;
                }

                // If nothing is ticked, strFilterSeries stays empty and ViewData refills it with
                // every visible series, so an empty pick means all series.
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    strFilterSeries = "";
                    for (int i = 0; i < Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count; i++)
                    {
                        if (SwilConvert.ToBoolean(Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows[i]["CheckIt"]))
                        {
                            // Ticked series IDs are joined the same padded way as in ViewData, so
                            // the service gets one format either way.
                            strFilterSeries = strFilterSeries + "," + Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows[i]["PKSeriesID"].ToString().PadRight(12, ' ');
                        }
                    }

                    if (strFilterSeries.Trim().Length != 0)
                    {
                        if (strFilterSeries.Substring(0, 1) == ",") { strFilterSeries = strFilterSeries.Substring(1, strFilterSeries.Length - 1); }
                    }
                }
                // Reloads the current mode with the new series filter. If no series are available
                // at all, nothing reloads.
                ViewData();
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region Grid And Specialised Functions
        private void dgBaseList_FilterChange(object sender, EventArgs e)
        {
            // Only product lists replace the grid's own filter with a hand-built RowFilter. All
            // other lists keep the built-in filter bar.
            if (IsFrmProd)
            {
                string Fil = "";
                // A product grid must have a Description column. The Description field is
                // overwritten here and cut down term by term in the loop below.
                Description = dgBaseList.Columns["Description"].FilterText.Trim();
                int pos = 0;
                int cnt = 0;
                // Trace for "red shirt": pos is 3, so "red" is stored and "shirt" is left. "shirt"
                // has no space, so it is stored whole and the text becomes empty. cnt ends at 2.
                string[] arr = new string[50];
                // The Description filter text is split on spaces into terms, up to the 50 slots of
                // arr, and the terms are OR-ed together. Example: "red shirt" gives "Description
                // Like '%red%' Or Description Like '%shirt%'". Quotes are doubled so the
                // expression stays valid.
                while (Description.Length > 0)
                {
                    pos = Description.IndexOf(" ");
                    // A leading space cannot happen after Trim, so a pos of 0 only covers an odd
                    // leading character. In that case '+' is tried as the separator.
                    if (pos == 0)
                        pos = Description.IndexOf("+");
                    if (pos > 0)
                    {
                        arr[cnt] = Description.Substring(0, pos);
                        Description = Description.Substring(pos + 1);
                        cnt = cnt + 1;
                    }
                    else
                    {
                        arr[cnt] = Description;
                        Description = "";
                        cnt = cnt + 1;
                    }
                }
                for (int i = 0; i < cnt; i++)
                {
                    if (i == 0)
                        Fil = Fil + "Description Like '%" + arr[i].Replace("'", "''") + "%'";
                    else
                        Fil = Fil + " Or Description Like '%" + arr[i].Replace("'", "''") + "%'";
                }

                if (Fil.Trim() != "")
                {
                    // With the grid's own filtering off, only the RowFilter on the DefaultView
                    // applies, so the filter bar text does not filter a second time.
                    dgBaseList.AllowFilter = false;
                    // Lists opened from an invoice only show items in stock, so the description
                    // filter is combined with Curr.Qty > 0.
                    if (IsFrmInv)
                        dsgrid.Tables[0].DefaultView.RowFilter = "(" + Fil + ") And Curr.Qty > 0";
                    else
                        dsgrid.Tables[0].DefaultView.RowFilter = Fil;
                }
                else
                {
                    // With no description terms, the grid's built-in filter bar takes effect
                    // again.
                    dgBaseList.AllowFilter = true;
                }

                // A product grid must also have a Curr.Qty column.
                string CurFil = dgBaseList.Columns["Curr.Qty"].FilterText.Trim();
                // A Curr.Qty filter is applied only when it starts with a comparison operator and
                // is longer than two characters, for example "> 0". It is AND-ed with the
                // description terms.
                if (CurFil.Length > 2)
                {
                    // Both "<" and "<=" start with '<', so either passes. The full text is
                    // appended as typed, so "<= 5" gives "Curr.Qty <= 5" and "= 0" gives "Curr.Qty
                    // = 0".
                    if (CurFil.Substring(0, 1) == "<" || CurFil.Substring(0, 2) == "<=" ||
                        CurFil.Substring(0, 1) == ">" || CurFil.Substring(0, 2) == ">=" ||
                        CurFil.Substring(0, 1) == "=")
                    {
                        dgBaseList.AllowFilter = false;
                        if (Fil != "")
                        {
                            dsgrid.Tables[0].DefaultView.RowFilter = "(" + Fil + ") And (Curr.Qty " + CurFil + ")";
                        }
                        else
                        {
                            dsgrid.Tables[0].DefaultView.RowFilter = "Curr.Qty " + CurFil;
                        }
                    }
                }
                else
                {
                    if (Fil.Trim() == "")
                    {
                        dgBaseList.AllowFilter = true;
                    }
                }
            }
            else
            {
                dgBaseList.AllowFilter = true;
            }
        }
        private void tsbMonthWise_Click(object sender, EventArgs e)
        {
            SetDataMonthWise();
        }
        /// <summary>
        /// Switches to month totals. Month and Year from an earlier drill-down are not cleared,
        /// because ViewDataMonthly does not send them.
        /// </summary>
        private void SetDataMonthWise()
        {
            // Each view switch does nothing while its button is hidden, so a Ctrl shortcut cannot
            // reach a view that the alias or TranFlag has turned off.
            if (this.tsbMonthWise.Visible == true)
            {
                GetMaxDateData = false;
                Daily = false;
                EntryWise = false;
                LastMonthEntry = false;
                Monthly = true;
                CustomerWise = false;
                ViewData();
            }
        }
        private void tsbDayWise_Click(object sender, EventArgs e)
        {
            SetDataDayWise();
        }
        /// <summary>
        /// Switches to day totals over the whole financial year.
        /// </summary>
        private void SetDataDayWise()
        {
            if (this.tsbDayWise.Visible == true)
            {
                GetMaxDateData = false;
                Monthly = false;
                EntryWise = false;
                LastMonthEntry = false;
                Daily = true;
                CustomerWise = false;
                this.Month = "";
                this.Year = "";
                ViewData();
            }
        }
        private void tsbEntrywise_Click(object sender, EventArgs e)
        {
            SetDataEntryWise();
        }
        private void SetDataEntryWise()
        {
            if (this.tsbEntrywise.Visible == true)
            {
                // Coming from another view resets the date window and the entry key, so entry-wise
                // starts from the latest date and not from a stale range.
                if (LastMonthEntry || Monthly || Daily || CustomerWise)
                {
                    valArr[1] = null;
                    valArr[2] = null;
                    nUID = 0;

                }


                // A zero nUID means there is no entry to return to, so the service is asked for
                // the latest date and searches backward.
                if (nUID == 0) { GetMaxDateData = true; } else { GetMaxDateData = false; }
                if (nUID == 0) { IsNext = false; } else { IsNext = true; }


                // The party name left by a customer drill-down is cleared, so the entry list is
                // not limited to that party.
                this.valArr[3] = "";
                LastMonthEntry = false;
                Daily = false;
                Monthly = false;
                EntryWise = true;
                CustomerWise = false;
                ViewData();
            }
        }
        private void tsbLastMonth_Click(object sender, EventArgs e)
        {
            SetLastMonthData();
        }
        private void SetLastMonthData()
        {
            if (this.tsbLastMonth.Visible == true)
            {
                // ViewData overwrites the date window with the financial year, so the dates do not
                // need setting here.
                GetMaxDateData = false;
                this.valArr[3] = "";
                LastMonthEntry = true;
                Daily = false;
                Monthly = false;
                EntryWise = false;
                CustomerWise = false;
                ViewData();
            }
        }
        private void tsbCustWise_Click(object sender, EventArgs e)
        {
            SetCustWiseData();
        }
        /// <summary>
        /// Switches to totals per customer or vendor over the financial year. Opening a row there
        /// lists that party's entries.
        /// </summary>
        private void SetCustWiseData()
        {
            if (this.tsbCustWise.Visible == true)
            {
                GetMaxDateData = false;
                this.valArr[3] = "";
                LastMonthEntry = false;
                Daily = false;
                Monthly = false;
                EntryWise = false;
                CustomerWise = true;
                ViewData();
            }
        }
        /// <summary>
        /// Double-click drills one level down, or opens the entry when the list is entry-level or
        /// Normal.
        /// </summary>
        private void dgBaseList_DoubleClick(object sender, EventArgs e)
        {
            IsFromView = false;
            OpenForm();
        }
        /// <summary>
        /// On the grid, Alt+E and Alt+W act on the current row like Edit and View.
        /// </summary>
        private void dgBaseList_KeyUp(object sender, KeyEventArgs e)
        {
            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.E)
            {
                IsFromView = false;
                OpenForm();
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.W)
            {
                IsFromView = true;
                OpenForm();
            }
        }
        private void dgBaseList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu opens at the pointer, using the grid's coordinates.
                CTMSListBase.Show(((Control)sender), e.X, e.Y);
            }
        }
        /// <summary>
        /// Called for each row while the grid paints, once Load has set FetchRowStyles.
        /// </summary>
        private void dgBaseList_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            if (TranAlias == "Product" || TranAlias == "Product Category Master")
            {
                if (dsgrid != null && dsgrid.Tables.Count > 0)
                {
                    // Product rows are coloured by ProdCatgColor as an ARGB integer, where 0 means
                    // no colour. The DataView is copied to a table so the index e.Row follows the
                    // filtered and sorted order.
                    DataTable dt = ((DataView)dgBaseList.DataSource).ToTable();
                    if (dt.Rows.Count > e.Row)
                    {
                        // SwilConvert turns the stored value into an int, and any value it maps to
                        // 0 leaves the row's default colour.
                        if (SwilConvert.ToInt32(dt.Rows[e.Row]["ProdCatgColor"]) != 0)
                        {
                            e.CellStyle.BackColor = Color.FromArgb(SwilConvert.ToInt32(dt.Rows[e.Row]["ProdCatgColor"]));
                        }
                    }
                }
            }
            else
            {
                // Cancelled rows (TrnStatus or Status true) are shaded MistyRose and drafts take
                // the Info colour. Every other row is reset to Window so reused styles do not keep
                // an old colour.
                if ((dsgrid != null && dsgrid.Tables.Count > 0 &&
                    dsgrid.Tables[0].Columns.Contains("TrnStatus") && SwilConvert.ToBoolean(dgBaseList.Columns["TrnStatus"].CellText(e.Row)))
                    || (dsgrid.Tables[0].Columns.Contains("Status") && SwilConvert.ToBoolean(dgBaseList.Columns["Status"].CellText(e.Row))))
                {
                    // The cancelled test is checked first, so a row that is both cancelled and
                    // draft is shaded MistyRose.
                    e.CellStyle.BackColor = Color.MistyRose;
                }
                else if (dsgrid != null && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Columns.Contains("DraftMode")
                        && SwilConvert.ToBoolean(dgBaseList.Columns["DraftMode"].CellText(e.Row)))
                {
                    e.CellStyle.BackColor = SystemColors.Info;
                }
                else
                {
                    e.CellStyle.BackColor = SystemColors.Window;
                }
            }
        }
        private void CTMSEdit_Click(object sender, EventArgs e)
        {
            IsFromView = false;
            OpenForm();
        }
        private void CTMSView_Click(object sender, EventArgs e)
        {
            IsFromView = true;
            OpenForm();
        }
        /// <summary>
        /// Same as SetNew, except that formtoOpen.nUID and FKSeriesID are left as they are and no
        /// SetForm call is made.
        /// </summary>
        private void CTMSBNew_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            formtoOpen.Show();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            ClosedFromEdit = true;
            this.Close();
        }
        private void CTMSPrint_Click(object sender, EventArgs e)
        {
            PrintData(sender, e);
        }
        private void CTMSHelp_Click(object sender, EventArgs e)
        {
            Dravevo.CommonUI.frmHelp objfrmhelp = new Dravevo.CommonUI.frmHelp();
            objfrmhelp.Show();
        }
        private void CTMSExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void CTMSPreview_Click(object sender, EventArgs e)
        {
            PrintPreviewData();
        }
        private void CTMSPrintTransaction_Click(object sender, EventArgs e)
        {
            PrintTransaction();
        }
        #endregion

        #region GridLayout
        /// <summary>
        /// Reorders the grid's display columns to the order saved for the current view, if one
        /// exists for this user's stored file.
        /// </summary>
        public void SetGridColumnProperties(BrironexTrueDbGrid dgBaseList)
        {
            try
            {
                string str = "";
                int size = 0;
                string RType = "";

                // Same order and names as SetRptType, so the key matches the one used when saving.
                if (Daily == true)
                    RType = "Daily";
                else if (Monthly == true)
                    RType = "Monthly";
                else if (EntryWise == true)
                    RType = "EntryWise";
                else if (LastMonthEntry == true)
                    RType = "LastMonthEntry";
                else if (CustomerWise == true)
                    RType = "CustomerWise";
                else
                    RType = "Normal";

                DataSet ds = new DataSet();

                ds = SystemClass.General.GetRecentDocFile(dgBaseList.Parent.Name + dgBaseList.Name + TranAliasGetParameter + RType);
                // When nothing is saved under this key, the grid keeps its current order.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    StringReader sr = new StringReader(ds.Tables[0].Rows[0]["XMLFile"].ToString());
                    // Only the first line of the stored layout is used. The whole layout is kept
                    // on one line because SaveGridColumnPropertiesForGrid writes it with no line
                    // breaks.
                    str = sr.ReadLine();

                    // Columns missing from the saved string, such as ones added since it was
                    // saved, are appended with their current position. Every grid column then gets
                    // an entry in the parse below. The check is a substring match, so a field
                    // whose name sits inside another saved name counts as present.
                    for (int Cols = 0; Cols < dgBaseList.Columns.Count; Cols++)
                    {
                        if (!str.Contains(dgBaseList.Columns[Cols].DataField))
                        {
                            C1.Win.C1TrueDBGrid.C1DisplayColumn DisplayCol = dgBaseList.Splits[0].DisplayColumns[Cols];
                            str = str + dgBaseList.Splits[0].DisplayColumns[Cols].DataColumn.DataField.ToString() + ":" +
                                 dgBaseList.Splits[0].DisplayColumns.IndexOf(DisplayCol).ToString() + ",";
                        }
                    }

                    // Each pass takes one "name:pos," pair off the front. A pair that cannot be
                    // applied, such as a column name no longer in the grid, raises into the catch
                    // and adds 1 to size. Later inserts then shift left by one for each pair
                    // skipped, so the positions stay contiguous.
                    while (str.Length > 0)
                    {
                        try
                        {
                            string ColName = str.Substring(0, str.IndexOf(":"));
                            // Example: "Series:2,…" gives ColName "Series" and ColPos 2. The
                            // number is read between the first ':' and the first ','.
                            int ColPos = SwilConvert.ToInt16(str.Substring(str.IndexOf(":") + 1, str.IndexOf(",") - (str.IndexOf(":") + 1)));
                            str = str.Remove(0, str.IndexOf(",") + 1);
                            // The pair is cut from str before the column lookup. A name the grid
                            // lacks is therefore consumed, and the loop moves on to the next pair.
                            C1.Win.C1TrueDBGrid.C1DisplayColumn DisplayCol = dgBaseList.Splits[0].DisplayColumns[ColName];
                            // Trace with grid order [A, B] and the saved text "A:1,B:0,". A is at
                            // 0, not 1, so it is removed and inserted at 1, giving [B, A]. B is
                            // then already at 0 and stays.
                            if (dgBaseList.Splits[0].DisplayColumns.IndexOf(DisplayCol) != ColPos)
                            {
                                dgBaseList.Splits[0].DisplayColumns.RemoveAt(dgBaseList.Splits[0].DisplayColumns.IndexOf(DisplayCol));
                                dgBaseList.Splits[0].DisplayColumns.Insert(ColPos - size, DisplayCol);
                            }
                        }
                        catch
                        {
                            size = size + 1;
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Writes the current display order as "field:index," pairs, for example
        /// "Series:0,EntryNo:1,". They are stored for the signed-in user under the key made of
        /// parent name, grid name, alias and view type.
        /// </summary>
        public void SaveGridColumnPropertiesForGrid(BrironexTrueDbGrid dgBaseList)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string str = "";
                string rt = SetRptType();

                // The loop runs up to Columns.Count but reads DisplayColumns by position, so
                // fields are written in the order the user has dragged them into.
                for (int Cols = 0; Cols < dgBaseList.Columns.Count; Cols++)
                {
                    C1.Win.C1TrueDBGrid.C1DisplayColumn DisplayCol = dgBaseList.Splits[0].DisplayColumns[Cols];
                    str = str + dgBaseList.Splits[0].DisplayColumns[Cols].DataColumn.DataField.ToString() + ":" +
                             dgBaseList.Splits[0].DisplayColumns.IndexOf(DisplayCol).ToString() + ",";
                }

                // The reader returns the same string, so the layout goes to the procedure as one
                // line.
                StringReader sr = new StringReader(str);
                string PropBag = sr.ReadToEnd();
                string[] ArrPara = { "XMLFile", "FileName", "FKUserID" };
                object[] ArrVal = { PropBag, dgBaseList.Parent.Name + dgBaseList.Name + TranAliasGetParameter + rt, SystemClass.General.gblstrUserID };

                // The stored procedure upserts by file name and user. Its return value is
                // converted and then discarded. Any failure is swallowed, and the wait cursor
                // stays set when that happens.
                SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturn("uspXMLDocAddUpd", ArrPara, ArrVal, 0));

                this.Cursor = Cursors.Default;
            }
            catch { }
        }
        /// <summary>
        /// Names the current mode. The first true flag wins, in the order Daily, Monthly,
        /// EntryWise, LastMonthEntry, CustomerWise, with Normal as the fallback. These names are
        /// part of every layout key.
        /// </summary>
        private string SetRptType()
        {
            string RType = "";
            if (Daily == true)
                RType = "Daily";
            else if (Monthly == true)
                RType = "Monthly";
            else if (EntryWise == true)
                RType = "EntryWise";
            else if (LastMonthEntry == true)
                RType = "LastMonthEntry";
            else if (CustomerWise == true)
                RType = "CustomerWise";
            else
                RType = "Normal";
            return RType;
        }
        private void tsbSaveGridLayout_Click(object sender, EventArgs e)
        {
            SaveGridColProperties(this.Controls);
        }
        /// <summary>
        /// Asks once, then saves every grid among the given controls, going into tab pages. Grids
        /// inside other containers are not searched.
        /// </summary>
        public void SaveGridColProperties(System.Windows.Forms.Control.ControlCollection conCollection)
        {
            if (SwilMessageBox.SwilDialogResult.Yes == this.BrironexMsgBox.show
                   ("Are You Sure, You Want To Save Grid Layout?", "Confirm Save",
                   SwilMessageBox.SwilMessageBoxButtons.YesNo))
            {
                foreach (System.Windows.Forms.Control ctrl in conCollection)
                {
                    if (ctrl is ZenroLor.BrironexTrueDbGrid)
                    {
                        ZenroLor.BrironexTrueDbGrid dgp = (ZenroLor.BrironexTrueDbGrid)ctrl;
                        SaveGridColumnPropertiesForGrid(dgp);
                    }
                    if (ctrl is System.Windows.Forms.TabPage)
                    {
                        SaveGridColProperties(ctrl.Controls);
                    }
                }
                BrironexMsgBox.show("Layout Has Been Saved", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                        SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }
        #endregion

        #region View

        /// <summary>
        /// Refreshes the list for the current mode. It sets the toolbar state, builds the series
        /// filter if none is set, calls the matching view method and registers the report name
        /// under the layout key.
        /// </summary>
        public void ViewData()
        {
            // Shown in the entry-level views, and only where Load's rights check left its menu item available.
            tssPrintTransaction.Visible = tsbPrintTransaction.Visible = (EntryWise || LastMonthEntry) && CTMSPrintTransaction.Available;
            // Open Voucher is hidden on every refresh.
            tsbOpenVoucher.Visible = tssOpenVoucher.Visible = false;
            tsbPrevoius.Visible = tsbNext.Visible = IsPrevNextButton && EntryWise;

            // With no series chosen, every series visible to the user is used. The IDs are padded
            // to 12 characters and joined with commas, for example "5           ,7           ".
            // The service receives this string as is.
            if (strFilterSeries == "")
            {
                DataSet dsSeriesForFilter = SetSeriesForFilter();
                // The series service must return at least one table.
                for (int i = 0; i < dsSeriesForFilter.Tables[0].Rows.Count; i++)
                {
                    strFilterSeries = strFilterSeries + "," + dsSeriesForFilter.Tables[0].Rows[i]["PKSeriesID"].ToString().PadRight(12, ' ');
                }

                if (strFilterSeries.Trim().Length != 0)
                {
                    if (strFilterSeries.Substring(0, 1) == ",") { strFilterSeries = strFilterSeries.Substring(1, strFilterSeries.Length - 1); }
                }
            }

            // Dispatch takes the first true flag in this order. LastMonthEntry shares
            // ViewDataEntryWise with EntryWise but uses a year-long window.
            if (Monthly == true)
            {
                ViewDataMonthly();
            }
            else if (Daily == true)
            {
                ViewDataDaily();
                // After each rebind the saved column order is applied. ViewDataEntryWise and
                // ViewDataNormaly also apply it themselves, while the monthly branch applies none.
                SetGridColumnProperties(dgBaseList);
            }
            else if (EntryWise == true)
            {
                // When entry-wise starts with no date, for example after switching from another
                // view, it opens on today.
                if (valArr[1] == null)
                {
                    valArr[1] = System.DateTime.Now.Date;
                    valArr[2] = System.DateTime.Now.Date;
                }
                ViewDataEntryWise();
                SetGridColumnProperties(dgBaseList);
            }
            else if (LastMonthEntry == true)
            {
                // The "current year" view covers the whole financial year, and GetMaxDateData is
                // cleared so the service returns the full range instead of only the latest date.
                valArr[1] = SystemClass.General.gbldtCurrFRDate.Date;
                valArr[2] = SystemClass.General.gbldtCurrTODate.Date;
                GetMaxDateData = false;
                ViewDataEntryWise();
                SetGridColumnProperties(dgBaseList);
            }
            else if (Normal == true)
            {
                ViewDataNormaly();
            }
            else if (CustomerWise == true)
            {
                ViewDataCustomerWise();
                SetGridColumnProperties(dgBaseList);
            }
            // Computed the same way as SetRptType.
            string RType = "";
            if (Daily == true)
                RType = "Daily";
            else if (Monthly == true)
                RType = "Monthly";
            else if (EntryWise == true)
                RType = "EntryWise";
            else if (LastMonthEntry == true)
                RType = "LastMonthEntry";
            else if (CustomerWise == true)
                RType = "CustomerWise";
            else
                RType = "Normal";

            // Non-product lists register the report name for the current view type, so printing
            // and column setup use the same key as the saved layout.
            if (!IsFrmProd)
            {
                // Registers the grid's columns with the report helper under the layout key for
                // this view.
                frmReportbaseNew rptobj = new frmReportbaseNew();
                rptobj.ReportName = dgBaseList.Parent.Name + dgBaseList.Name + TranAliasGetParameter + RType;
                rptobj.ReportbaseSetColumn(dgBaseList);

                MemoryStream objMem = new MemoryStream();
                this.dgBaseList.SaveLayout(objMem);
                objMem.Position = 0;
                StreamReader objStr = new StreamReader(objMem);
                string str = objStr.ReadToEnd();
            }
        }
        /// <summary>
        /// Fetches month totals for the financial year.
        /// </summary>
        public void ViewDataMonthly()
        {
            object[] p;
            // The parameter order is table, alias, from date, to date, series filter. Slot 0 is
            // filled below from the transaction alias. Voucher lists ('A') always use the voucher
            // table, and an unknown alias leaves a single space there.
            object[] par ={ " ",
                                             TranAlias,SystemClass.General.gbldtCurrFRDate,SystemClass.General.gbldtCurrTODate,
                                    strFilterSeries.Trim().Length==0? "0":strFilterSeries };
            p = par;
            // The table name depends only on TranFlag and the alias. ViewDataDaily uses the same
            // chain.
            if (TranFlag == 'A')
            {
                p[0] = "tblVoucher_Trn";
            }
            else if (TranAlias == "SI_R" || TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "SGRN")
            {
                p[0] = "tblSalesInv_Trn";
            }
            else if (TranAlias == "SORD" || TranAlias == "SO_R")
            {
                p[0] = "tblSalesOrd_Trn";
            }
            else if (TranAlias == "SR_R" || TranAlias == "SRTN")
            {
                p[0] = "tblSalesRtn_Trn";
            }
            else if (TranAlias == "PINV" || TranAlias == "PGRN" || TranAlias == "PPSL")
            {
                p[0] = "tblPurchaseInv_Trn";
            }
            else if (TranAlias == "PORD")
            {
                p[0] = "tblPurchaseOrd_Trn";
            }
            else if (TranAlias == "PRTN")
            {
                p[0] = "tblPurchaseRtn_Trn";
            }
            else if (TranAlias == "SCRN" || TranAlias == "SDRN")
            {
                p[0] = "tblSalesCrNote_Trn";
            }
            else if (TranAlias == "PYMT")
            {
                p[0] = "tblPay_Trn";
            }
            else if (TranAlias == "PCRN" || TranAlias == "PDRN")
            {
                p[0] = "tblPurCrNote_Trn";
            }
            else if (TranAlias == "RCPT")
            {
                p[0] = "tblRcpt_Trn";
            }
            else if (TranAlias == "RCPH")
            {
                p[0] = "tblRcptHdr_Trn";
            }
            // The service must return at least one table, because Tables[0] is bound directly.
            dsgrid = objview.wsGetTrnListMonthly(p);
            // Passing false for the third argument lets the grid rebuild its columns from the
            // returned table, so columns from a previous view do not linger.
            dgBaseList.SetDataBinding(dsgrid, dsgrid.Tables[0].TableName, false);
            this.Text = Transaction + " List";
            dgBaseList.RecordSelectorStyle.BackColor = SystemColors.InactiveCaptionText;
            dgBaseList.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
            // YearID and MonthID stay in the data source, because OpenForm reads them to drill
            // into a month. They are only hidden from view.
            dgBaseList.Splits[0].DisplayColumns["YearID"].Visible = false;
            dgBaseList.Splits[0].DisplayColumns["MonthID"].Visible = false;
            dgBaseList.Columns["MonthName"].Caption = "Month";
            // Locks and autosizes every column after binding.
            SetGridColProperties();
        }
        /// <summary>
        /// Fetches day totals for the month from a drill-down, or for the whole financial year.
        /// </summary>
        public void ViewDataDaily()
        {
            object[] p;
            // Month and Year are empty when the daily view comes from the toolbar, which asks for
            // the whole financial year. They are set when the daily view is reached by drilling
            // down from a month row.
            object[] par ={ " ",
                                             TranAlias,Month,Year,SystemClass.General.gbldtCurrFRDate,SystemClass.General.gbldtCurrTODate,
                                    strFilterSeries.Trim().Length==0? "0":strFilterSeries };
            // p and par are one array, so setting p[0] fills par's first slot. The slots are
            // table, alias, month, year, from date, to date and series.
            p = par;
            if (TranFlag == 'A')
            {
                p[0] = "tblVoucher_Trn";
            }
            else if (TranAlias == "SI_R" || TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "SGRN")
            {
                p[0] = "tblSalesInv_Trn";
            }
            else if (TranAlias == "SORD" || TranAlias == "SO_R")
            {
                p[0] = "tblSalesOrd_Trn";
            }
            else if (TranAlias == "SR_R" || TranAlias == "SRTN")
            {
                p[0] = "tblSalesRtn_Trn";
            }
            else if (TranAlias == "PINV" || TranAlias == "PGRN" || TranAlias == "PPSL")
            {
                p[0] = "tblPurchaseInv_Trn";
            }
            else if (TranAlias == "PORD")
            {
                p[0] = "tblPurchaseOrd_Trn";
            }
            else if (TranAlias == "PRTN")
            {
                p[0] = "tblPurchaseRtn_Trn";
            }
            else if (TranAlias == "SCRN" || TranAlias == "SDRN")
            {
                p[0] = "tblSalesCrNote_Trn";
            }
            else if (TranAlias == "PYMT")
            {
                p[0] = "tblPay_Trn";
            }
            else if (TranAlias == "PCRN" || TranAlias == "PDRN")
            {
                p[0] = "tblPurCrNote_Trn";
            }
            else if (TranAlias == "RCPT")
            {
                p[0] = "tblRcpt_Trn";
            }
            else if (TranAlias == "RCPH")
            {
                p[0] = "tblRcptHdr_Trn";
            }

            dsgrid = objview.wsGetTrnListDaily(p);
            dgBaseList.SetDataBinding(dsgrid, dsgrid.Tables[0].TableName, false);
            this.Text = Transaction + " List";
            dgBaseList.RecordSelectorStyle.BackColor = SystemColors.InactiveCaptionText;
            // The returned table must have a Date column.
            dgBaseList.Columns["Date"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgBaseList.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
            SetGridColProperties();
        }
        /// <summary>
        /// Fetches single entries for the one-day window, or for the year in last-month mode. It
        /// selects the entry given by nUID and FKSeriesID and shows only the columns named in the
        /// alias's ArrColBaseList.
        /// </summary>
        public void ViewDataEntryWise()
        {
            // Row to select after binding. It stays 0 when the entry is not found.
            int i = 0;
            DataRow[] fnd;

            if (TranFlag == 'A')
            {
                string[] s1 ={ "TranAlias", "FromDate", "ToDate", "ShowOnlyDraft", "PartyName", "SeriesFilter","FilterOnLastDate","IsNext",
                             "FKUserID"};
                this.valArr[0] = TranAlias;
                this.valArr[4] = strFilterSeries.Trim().Length == 0 ? "0" : strFilterSeries;
                // ShowOnlyDraft is always sent as 0.
                object[] p1 = { valArr[0].ToString(), valArr[1], valArr[2], 0,
                                valArr[3], valArr[4],GetMaxDateData,IsNext,SystemClass.General.gblstrUserID };
                // The voucher service takes the same window, direction and user as the transaction
                // services, but names the alias TranAlias instead of TranName.
                dsgrid = objWsVch.wsVoucherListGet(s1, p1);
                // In entry-wise mode the service may return a different day than the one asked
                // for, for example when GetMaxDateData asks for the latest date. Both ends of the
                // window are taken from the first row, so the title and the Previous/Next steps
                // count from the day actually shown.
                if (EntryWise && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
                {
                    valArr[1] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                    valArr[2] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                }
                this.ArrColBaseList = new string[,] { { "Series", "Series", "50" }, { "EntryNo", "Entry No", "50" },
                        { "EntryDate", "Entry Date", "80" }, {"VoucherAmt","Voucher Amount","80" },
                        {"VoucherNarration","Narration","500" }, { "Draftmode", "Draft Mode", "80" },{ "UserName", "User", "80" },
                        { "DATE_MODIFIED", "DATE_MODIFIED", "100" }};
                // The row for the entry the list was opened from is found by primary key plus
                // series, because keys alone repeat across series. If nothing matches, i stays 0
                // and the first row is selected.
                fnd = dsgrid.Tables[0].Select("PKVoucherID = " + nUID + " And FKSeriesID = " + FKSeriesID);
                if (fnd.Length > 0)
                {
                    i = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                }
            }
            else
            {
                // valArr[0] is rewritten with the alias on every call, so the empty value a
                // drill-down leaves there never reaches a service.
                this.valArr[0] = TranAlias;
                this.valArr[4] = strFilterSeries.Trim().Length == 0 ? "0" : strFilterSeries;
                dgBaseList.RecordSelectorStyle.BackColor = SystemColors.InactiveCaptionText;
                dgBaseList.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
                // Each alias has its own service, key column and column set. The parameter names
                // are the same except for the stock transfers below.
                if (TranAlias == "PYMT")
                {
                    string[] p = { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter","FilterOnLastDate","IsNext",
                             "FKUserID"};
                    object[] val ={ valArr[0].ToString(),valArr[1],valArr[2],valArr[3],valArr[4],GetMaxDateData,IsNext,SystemClass.General.gblstrUserID };
                    dsgrid = objwsPay.wsGetList(p, val);
                    if (EntryWise && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
                    {
                        valArr[1] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                        valArr[2] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                    }
                    this.ArrColBaseList = new string[,] { { "Series", "Series", "50" }, { "EntryNo", "No", "50" },
                        { "Vendor", " Vendor", "150" }, {"VendorRcptNo","Vendor Receipt No.","50" },{"VendorRcptDate","Vendor Receipt Date","50" },
                        { "CashAmt", "Cash", "80" }, { "ChequeAmt", "Cheque Amt", "50" }, { "CreditCardAmt", "Cr Card Amt", "80" },
                        { "EntryDate", "Date", "80" }, {"DraftMode","Draft Mode","40" },{"TrnStatus","Is Cancel","60" },{ "User", "User", "80" },
                        { "DATE_MODIFIED", "DATE_MODIFIED", "100" },{ "PRINT_COUNT", "PRINT_COUNT", "100" }};
                    fnd = dsgrid.Tables[0].Select("PKPayID = " + nUID + " And FKSeriesID = " + FKSeriesID);
                    if (fnd.Length > 0)
                    {
                        i = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                    }
                }
                else if (TranAlias == "RCPT")
                {
                    string[] p = { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter","FilterOnLastDate","IsNext",
                             "FKUserID"};
                    object[] val ={ valArr[0].ToString(),valArr[1],valArr[2],valArr[3],valArr[4],GetMaxDateData,IsNext,SystemClass.General.gblstrUserID };
                    dsgrid = objWsRcpt.wsGetList(p, val);

                    if (EntryWise && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
                    {
                        valArr[1] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                        valArr[2] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                    }
                    this.ArrColBaseList = new string[,] { { "Series", "Series", "50" }, { "EntryNo", "No", "50" },
                        { "Customer", " Customer", "150" }, { "RcptByCreditCard", "Payment By CreditCard", "50"} , { "CashAmt", "Cash", "80" }, { "ChequeAmt", "Cheque Amt", "50" }, { "CreditCardAmt", "Cr Card Amt", "80" },
                        {"Rebate","Rebate","50" },{"Interest","Interest","50" },  { "EntryDate", "Date", "80" },{"Status","Is Cancel","40" },
                        {"DraftMode","Draft Mode","40" }, { "UserName", "User", "80" },
                        { "DATE_MODIFIED", "DATE_MODIFIED", "100" },{ "PRINT_COUNT", "PRINT_COUNT", "100" }};
                    fnd = dsgrid.Tables[0].Select("PKRcptID = " + nUID + " And FKSeriesID = " + FKSeriesID);
                    if (fnd.Length > 0)
                    {
                        i = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                    }
                }
                else if (TranAlias == "RCPH")
                {
                    string[] p = { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter","FilterOnLastDate","IsNext",
                             "FKUserID"};
                    object[] val ={ valArr[0].ToString(),valArr[1],valArr[2],valArr[3],valArr[4],GetMaxDateData,IsNext,SystemClass.General.gblstrUserID };
                    dsgrid = objwsRcptEntry.wsGetAllRcptHdr(p, val);

                    if (EntryWise && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
                    {
                        valArr[1] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                        valArr[2] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                    }
                    this.ArrColBaseList = new string[,] { { "Series", "Series", "50" }, { "EntryNo", "No", "50" },
                         { "CustSelectionBy","Customer Selection By", "100"},
                              { "EntryDate", "Date", "80" },{"DraftMode","Draft Mode","40" }, { "UserName", "User", "80" },
                        { "DATE_MODIFIED", "DATE_MODIFIED", "100" },{ "PRINT_COUNT", "PRINT_COUNT", "100" }};
                    fnd = dsgrid.Tables[0].Select("PKRcptHdrID = " + nUID + " And FKSeriesID = " + FKSeriesID);
                    if (fnd.Length > 0)
                    {
                        i = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                    }
                }
                else if (TranAlias == "CONV")
                {
                    wsTrekkerWinServices.wsProductConversion objConv = new wsTrekkerWinServices.wsProductConversion();
                    string[] p = { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter","FilterOnLastDate","IsNext",
                             "FKUserID"};
                    object[] val ={ valArr[0].ToString(),valArr[1],valArr[2],valArr[3],valArr[4],GetMaxDateData,IsNext,SystemClass.General.gblstrUserID };
                    dsgrid = objConv.wsGetList(p, val);

                    if (EntryWise && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
                    {
                        valArr[1] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                        valArr[2] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                    }
                    this.ArrColBaseList = new string[,] { { "Series", "Series", "50" }, { "EntryNo", "No", "50" },
                        { "EntryDate", "Date", "80" },{ "DraftMode", "DraftMode", "50" },{ "UserName", "User", "50" }
                        ,{ "DATE_MODIFIED", "DATE_MODIFIED", "100" },{ "PRINT_COUNT", "PRINT_COUNT", "100" }
                    };
                    fnd = dsgrid.Tables[0].Select("PKProdConvID = " + nUID + " And FKSeriesID = " + FKSeriesID);
                    if (fnd.Length > 0)
                    {
                        i = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                    }
                }
                else if (TranAlias == "LTRN")
                {
                    // Stock transfers and indents send an extra OnlyIsReceivedData parameter,
                    // fixed at 0, ahead of FilterOnLastDate.
                    string[] p = { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter","OnlyIsReceivedData","FilterOnLastDate","IsNext",
                             "FKUserID"};
                    object[] val ={ valArr[0],valArr[1],valArr[2],valArr[3],valArr[4],0,GetMaxDateData,IsNext,SystemClass.General.gblstrUserID };
                    wsTrekkerWinServices.wsStkTransfer objStkT = new wsTrekkerWinServices.wsStkTransfer();
                    dsgrid = objStkT.wsGetList(p, val);

                    if (EntryWise && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
                    {
                        valArr[1] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                        valArr[2] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                    }
                    this.ArrColBaseList = new string[,] { { "Series", "Series", "50" }, { "EntryNo", "No", "50" },
                        { "EntryDate", "Date", "80" },{ "StockLocation", "Location", "80" },
                        {"GrossAmt","Amount","75" },{"IsReceived","IsReceived","75" }, { "DraftMode", "DraftMode", "50" },{ "UserName", "User", "50" },
                        { "DATE_MODIFIED", "DATE_MODIFIED", "100" },{ "PRINT_COUNT", "PRINT_COUNT", "100" } };
                    fnd = dsgrid.Tables[0].Select("PKSTID = " + nUID + " And FKSeriesID = " + FKSeriesID);
                    if (fnd.Length > 0)
                    {
                        i = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                    }
                }
                else if (TranAlias == "LTRI")
                {
                    string[] p = { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter","OnlyIsReceivedData","FilterOnLastDate","IsNext",
                             "FKUserID"};
                    object[] val ={ valArr[0],valArr[1],valArr[2],valArr[3],valArr[4],0,GetMaxDateData,IsNext,SystemClass.General.gblstrUserID };
                    wsTrekkerWinServices.wsStkTransferIndent objTI = new wsTrekkerWinServices.wsStkTransferIndent();
                    dsgrid = objTI.wsGetStocktransListGet(p, val);
                    if (EntryWise && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
                    {
                        valArr[1] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                        valArr[2] = dsgrid.Tables[0].Rows[0]["EntryDate"];
                    }

                    this.ArrColBaseList = new string[,] { { "Series", "Series", "50" }, { "EntryNo", "No", "50" },
                        { "EntryDate", "Date", "80" },{ "StockLocation", "StockLocation", "80" },{ "DraftMode", "DraftMode", "50" },{"IsReceived","IsReceived","50" },
                        { "UserName", "User", "50" },
                        { "DATE_MODIFIED", "DATE_MODIFIED", "100" },{ "PRINT_COUNT", "PRINT_COUNT", "100" } };
                    fnd = dsgrid.Tables[0].Select("PKTIID = " + nUID + " And FKSeriesID = " + FKSeriesID);
                    if (fnd.Length > 0)
                    {
                        i = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                    }
                }
                else if (TranAlias == "CHDP")
                {
                    // Cheque deposits take no parameters, so the date window, party, series and
                    // nUID are not sent. ArrColBaseList keeps the array passed in, and the
                    // selected row stays 0.
                    wsTrekkerWinServices.wsChequeDeposit chqDep = new wsTrekkerWinServices.wsChequeDeposit();

                    dsgrid = chqDep.wsGetChequesDepositedList();
                }
            }
            // The grid is rebound only when entry-wise returns rows, or when the "current year"
            // range lies inside the financial year. Otherwise the previous binding stays in place,
            // and the date window is stepped on by one day in the direction given by IsNext.
            if (EntryWise && dsgrid.Tables[0].Rows.Count > 0 || (LastMonthEntry &&
                SwilConvert.ToDateTime(valArr[1]).Date >= SystemClass.General.gbldtCurrFRDate.Date &&
                SwilConvert.ToDateTime(valArr[2]).Date <= SystemClass.General.gbldtCurrTODate.Date))
            {
                // The title is shown as day/month/year, for example "… List  Date :5/03/2024". The
                // first day is not padded, the month is zero-padded, and in last-month mode the
                // end date is fully padded after " - ".
                this.Text = this.Transaction + " List  Date :" + SwilConvert.ToDateTime(valArr[1]).Day.ToString() + "/" +
                    (SwilConvert.ToDateTime(valArr[1]).Month <= 9 ? "0" +
                    SwilConvert.ToDateTime(valArr[1]).Month.ToString() : SwilConvert.ToDateTime(valArr[1]).Month.ToString()) +
                    "/" + SwilConvert.ToDateTime(valArr[1]).Year.ToString() + (LastMonthEntry == false ? "" :
                    " - " + SwilConvert.ToDateTime(valArr[2]).Day.ToString().PadLeft(2, '0')
                    + "/" + SwilConvert.ToDateTime(valArr[2]).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(valArr[2]).Year.ToString());
                // Reached when entry-wise has rows, or in last-month mode whenever the window lies
                // inside the year, even with zero rows, because && binds before ||. The rebind
                // rebuilds the columns, so the visibility and captions below are applied fresh
                // each time.
                dgBaseList.SetDataBinding(dsgrid, dsgrid.Tables[0].TableName, false);

                // The row is set after SetDataBinding, so the cursor lands on the entry found
                // above. Setting it before the bind would be reset by the rebind.
                dgBaseList.Row = i;
                // Number of rows in the column array, one per field to show.
                int n = SwilConvert.ToInt32(ArrColBaseList.GetLength(0));

                // Every column is hidden first, and then only those named in ArrColBaseList are
                // shown. Names the service did not return are skipped, so a missing column does
                // not throw.
                for (int j = 0; j < dgBaseList.Columns.Count; j++)
                {
                    dgBaseList.Splits[0].DisplayColumns[j].Visible = false;
                }
                for (int k = 0; k < n; k++)
                {
                    if(dsgrid.Tables[0].Columns.Contains(ArrColBaseList[k,0]))
                        {
                            dgBaseList.Splits[0].DisplayColumns[ArrColBaseList[k, 0]].Visible = true;
                            dgBaseList.Columns[ArrColBaseList[k, 0]].Caption = ArrColBaseList[k, 1];
                        }
                }
                // UserName and DATE_MODIFIED are hidden even when ArrColBaseList lists them. They
                // stay in the data source for print and export but cannot be seen or focused.
                if (dsgrid.Tables[0].Columns.Contains("UserName"))
                {
                    dgBaseList.Splits[0].DisplayColumns["UserName"].Visible = false;
                    dgBaseList.Splits[0].DisplayColumns["UserName"].Locked = true;
                    dgBaseList.Splits[0].DisplayColumns["UserName"].AllowFocus = false;
                }
                if (dsgrid.Tables[0].Columns.Contains("DATE_MODIFIED"))
                {
                    dgBaseList.Splits[0].DisplayColumns["DATE_MODIFIED"].Visible = false;
                    dgBaseList.Splits[0].DisplayColumns["DATE_MODIFIED"].Locked = true;
                    dgBaseList.Splits[0].DisplayColumns["DATE_MODIFIED"].AllowFocus = false;
                }
                if (dsgrid.Tables[0].Columns.Contains("TrnStatus"))
                {
                    dgBaseList.Columns["TrnStatus"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    dgBaseList.Splits[0].DisplayColumns["TrnStatus"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    dgBaseList.Splits[0].DisplayColumns["TrnStatus"].Locked = true;
                }
                if (dsgrid.Tables[0].Columns.Contains("Status"))
                {
                    dgBaseList.Columns["Status"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    dgBaseList.Splits[0].DisplayColumns["Status"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    dgBaseList.Splits[0].DisplayColumns["Status"].Locked = true;
                }

                // Invoice lookups pre-fill the Description and stock filters and hide Edit.
                if (IsFrmInv)
                {
                    dgBaseList.Columns["Description"].FilterText = Description;
                    dgBaseList.Columns["Curr.Qty"].FilterText = "> 0.00";
                    this.tsbEdit.Visible = !IsFrmInv;
                }

                // Every date column the services may return is shown in the global date format.
                if (dsgrid.Tables[0].Columns.Contains("Date")) { this.dgBaseList.Columns["Date"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("EntryDate")) { this.dgBaseList.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("GRDate")) { this.dgBaseList.Columns["GRDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("PurCrNoteDate")) { this.dgBaseList.Columns["PurCrNoteDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("DATE_MODIFIED")) { this.dgBaseList.Columns["DATE_MODIFIED"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("VendorInvDate")) { this.dgBaseList.Columns["VendorInvDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("VendorRcptDate")) { this.dgBaseList.Columns["VendorRcptDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("CreditDate")) { this.dgBaseList.Columns["CreditDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("CreditCardDate")) { this.dgBaseList.Columns["CreditCardDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("ChequeDate")) { this.dgBaseList.Columns["ChequeDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                // Language captions are applied after the captions from the array.
                UIGeneral.SetLangCaptions(this);
                SetGridColProperties();
                SetGridColumnProperties(dgBaseList);
                // The cursor moves to the leftmost visible column.
                dgBaseList.Col = dgBaseList.LeftCol;
            }
            else
            {
                // No rows came back for this date. If an older binding exists, dsgrid points back
                // at it so that printing and opening still read the rows on screen. The window
                // then moves one more day the same way, so the next call keeps searching past
                // empty days.
                if (EntryWise)
                {
                    if (dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count == 0 && dgBaseList.RowCount != 0)
                    {
                        // The grid was bound with SetDataBinding to a DataSet, so its DataSource
                        // casts back to one.
                        dsgrid = (DataSet)dgBaseList.DataSource;
                    }

                    // IsNext true means the user was moving forward. GetNext already added a day,
                    // so this goes back one day and the window returns to the last date that had
                    // rows. The else branch does the same for backward moves.
                    if (IsNext)
                    {
                        valArr[1] = SwilConvert.ToDateTime(valArr[1]).AddDays(-1);
                        valArr[2] = SwilConvert.ToDateTime(valArr[2]).AddDays(-1);
                    }
                    else
                    {
                        valArr[1] = SwilConvert.ToDateTime(valArr[1]).AddDays(1);
                        valArr[2] = SwilConvert.ToDateTime(valArr[2]).AddDays(1);
                    }
                }
            }
        }
        /// <summary>
        /// Shows a dataset that was passed in, selects the entry given by nUID, and shows either
        /// the columns named in ArrColBaseList or, for products, the columns UIGeneral keeps.
        /// </summary>
        public void ViewDataNormaly()
        {
            int Cur = 0;
            string Searchstr = "";
            this.Text = Transaction + " List";
            dgBaseList.RecordSelectorStyle.BackColor = SystemColors.InactiveCaptionText;
            if (TranAlias == "Product")
            {
                if (dsgrid.Tables[0].Columns.Contains("ProdID"))
                {
                    // For products the key column is ProdID when it is present.
                    Searchstr = "ProdID";
                }
            }
            else
            {
                // Other lists use the first column whose upper-cased name starts with "PK" and
                // ends with "ID". For example, columns [Series, PKRcptID, EntryNo] give
                // "PKRcptID". With no such column, no row is preselected.
                for (int i = 0; i < dsgrid.Tables[0].Columns.Count; i++)
                {
                    if (dsgrid.Tables[0].Columns[i].ColumnName.ToUpper().StartsWith("PK") == true &&
                        dsgrid.Tables[0].Columns[i].ColumnName.ToUpper().EndsWith("ID") == true)
                    {
                        Searchstr = dsgrid.Tables[0].Columns[i].ColumnName;
                        break;
                    }
                }
            }
            if (Searchstr.Trim().Length != 0)
            {
                DataRow[] fnd;
                // The series is added to the search only when the table has FKSeriesID. Otherwise
                // the key alone is matched.
                if (dsgrid.Tables[0].Columns.Contains("FKSeriesID"))
                {
                    fnd = dsgrid.Tables[0].Select(Searchstr + " = " + nUID + " And FKSeriesID = " + FKSeriesID);
                }
                else
                {
                    fnd = dsgrid.Tables[0].Select(Searchstr + " = " + nUID);
                }
                if (fnd.Length > 0)
                {
                    Cur = dsgrid.Tables[0].Rows.IndexOf(fnd[0]);
                }
            }
            // The grid is bound to the DefaultView, not the DataSet, so the product RowFilter and
            // Sort set elsewhere act on what is shown. FetchRowStyle casts DataSource to DataView
            // and depends on this.
            dgBaseList.DataSource = dsgrid.Tables[0].DefaultView;
            if (IsFrmProd)
            {
                // Product rows are sorted by "Display Name", which must be a column of the product
                // data.
                dsgrid.Tables[0].DefaultView.Sort = "Display Name";
            }
            dgBaseList.Row = Cur;
            if (!IsFrmProd)
            {

                int noCol;
                noCol = SwilConvert.ToInt32(ArrColBaseList.GetLength(0));
                // All columns are hidden first, so only the ones named in ArrColBaseList are
                // shown.
                foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn Col in dgBaseList.Splits[0].DisplayColumns)
                {
                    Col.Visible = false;
                }
                for (int j = 0; j < noCol; j++)
                {
                    // In Normal mode every ArrColBaseList name must exist in the data, because
                    // there is no Contains check here as there is in ViewDataEntryWise.
                    dgBaseList.Splits[0].DisplayColumns[ArrColBaseList[j, 0]].Visible = true;
                    dgBaseList.Columns[ArrColBaseList[j, 0]].Caption = ArrColBaseList[j, 1];
                    dgBaseList.Splits[0].DisplayColumns[ArrColBaseList[j, 0]].HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
                }

                // Audit and party key columns are hidden and locked when present.
                if (dsgrid.Tables[0].Columns.Contains("DATE_MODIFIED"))
                {
                    dgBaseList.Splits[0].DisplayColumns["DATE_MODIFIED"].Visible = false;
                    dgBaseList.Splits[0].DisplayColumns["DATE_MODIFIED"].Locked = true;
                    dgBaseList.Splits[0].DisplayColumns["DATE_MODIFIED"].AllowFocus = false;
                }
                if (dsgrid.Tables[0].Columns.Contains("User"))
                {
                    dgBaseList.Splits[0].DisplayColumns["User"].Visible = false;
                    dgBaseList.Splits[0].DisplayColumns["User"].Locked = true;
                    dgBaseList.Splits[0].DisplayColumns["User"].AllowFocus = false;
                }
                if (dsgrid.Tables[0].Columns.Contains("FKCustomerID"))
                {
                    dgBaseList.Splits[0].DisplayColumns["FKCustomerID"].Visible = false;
                    dgBaseList.Splits[0].DisplayColumns["FKCustomerID"].Locked = true;
                    dgBaseList.Splits[0].DisplayColumns["FKCustomerID"].AllowFocus = false;
                }
                if (dsgrid.Tables[0].Columns.Contains("FKVendorID"))
                {
                    dgBaseList.Splits[0].DisplayColumns["FKVendorID"].Visible = false;
                    dgBaseList.Splits[0].DisplayColumns["FKVendorID"].Locked = true;
                    dgBaseList.Splits[0].DisplayColumns["FKVendorID"].AllowFocus = false;
                }
                // TrnStatus is shown as a centred, locked check box captioned IsCancel, whether or
                // not ArrColBaseList lists it.
                if (dsgrid.Tables[0].Columns.Contains("TrnStatus"))
                {
                    dgBaseList.Columns["TrnStatus"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    dgBaseList.Splits[0].DisplayColumns["TrnStatus"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    dgBaseList.Splits[0].DisplayColumns["TrnStatus"].Locked = true;
                    dgBaseList.Splits[0].DisplayColumns["TrnStatus"].Visible = true;
                    dgBaseList.Columns["TrnStatus"].Caption = "IsCancel";
                    dgBaseList.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
                }
                if (dsgrid.Tables[0].Columns.Contains("Status"))
                {
                    dgBaseList.Columns["Status"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    dgBaseList.Splits[0].DisplayColumns["Status"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    dgBaseList.Splits[0].DisplayColumns["Status"].Locked = true;
                }

                if (dsgrid.Tables[0].Columns.Contains("Date")) { this.dgBaseList.Columns["Date"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("EntryDate")) { this.dgBaseList.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("ChequeDate")) { this.dgBaseList.Columns["ChequeDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("DATE_MODIFIED")) { this.dgBaseList.Columns["DATE_MODIFIED"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("VendorInvDate")) { this.dgBaseList.Columns["VendorInvDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("CreationDate")) { this.dgBaseList.Columns["CreationDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("ExpiryDate")) { this.dgBaseList.Columns["ExpiryDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }
                if (dsgrid.Tables[0].Columns.Contains("LockDate")) { this.dgBaseList.Columns["LockDate"].NumberFormat = SystemClass.General.gblstrDateFormat; }

                // Every column is autosized before the saved order is applied.
                for (int j = 0; j < dgBaseList.Columns.Count; j++)
                {
                    this.dgBaseList.Splits[0].DisplayColumns[j].AutoSize();
                }
                SetGridColumnProperties(dgBaseList);
            }
            else
            {
                // Product columns come from UIGeneral under the alias key. Sorting by header is
                // allowed, and column selection is off.
                UIGeneral.SetColumns(dgBaseList, this.TranAliasGetParameter);
                dgBaseList.AllowSort = true;
                dgBaseList.AllowColSelect = false;
            }
            UIGeneral.SetLangCaptions(this);
            if (IsFrmInv)
            {
                // For invoice lookup, Description is moved to the first column. The '%' signs from
                // the caller become spaces, which the filter-change handler then splits into OR
                // terms.
                C1.Win.C1TrueDBGrid.C1DisplayColumn DisplayCol = dgBaseList.Splits[0].DisplayColumns["Description"];
                dgBaseList.Splits[0].DisplayColumns.RemoveAt(dgBaseList.Splits[0].DisplayColumns.IndexOf(DisplayCol));
                dgBaseList.Splits[0].DisplayColumns.Insert(0, DisplayCol);
                Description = Description.Replace("%", " ");
                dgBaseList.Columns["Description"].FilterText = Description;
                dgBaseList.Columns["Curr.Qty"].FilterText = "> 0.00";
                this.tsbEdit.Visible = !IsFrmInv;
            }
            dgBaseList.Col = dgBaseList.LeftCol;
        }
        /// <summary>
        /// Fetches totals per customer or vendor over the financial year.
        /// </summary>
        public void ViewDataCustomerWise()
        {
            object[] p;
            // Only the listed aliases fill the parameters. Any other alias sends the empty
            // placeholder to wsGetTrnListCustWise.
            object[] par ={ "",
                                            "", "", "", 
                                             null, null,""
                                     };
            // The placeholder stays in p unless one of the alias tests below replaces it.
            p = par;
            // Each alias test is a separate if, but the alias sets do not overlap, so at most one
            // replaces p. Each p1 has six slots: table, alias, key column name, from date, to date
            // and series.
            if (TranAlias == "SI_R" || TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "SGRN")
            {
                object[] p1 ={ "tblSalesInv_Trn", TranAlias,"PKSalesInvID",SystemClass.General.gbldtCurrFRDate,
                                  SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries};
                p = p1;
            }
            if (TranAlias == "SORD" || TranAlias == "SO_R")
            {
                object[] p1 ={ "tblSalesOrd_Trn", TranAlias, "PKSalesOrdID",SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries };
                p = p1;
            }
            if (TranAlias == "SR_R" || TranAlias == "SRTN")
            {
                object[] p1 ={ "tblSalesRtn_Trn", TranAlias, "PKSalesRtnID",SystemClass.General.gbldtCurrFRDate,
                                    SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries };
                p = p1;
            }
            if (TranAlias == "PINV" || TranAlias == "PGRN" || TranAlias == "PPSL")
            {
                object[] p1 ={ "tblPurchaseInv_Trn", TranAlias, "PKPurchaseInvID",SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries };
                p = p1;
            }
            if (TranAlias == "PORD")
            {
                object[] p1 ={ "tblPurchaseOrd_Trn", TranAlias, "PKPurchaseOrdID",SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries };
                p = p1;
            }
            if (TranAlias == "PRTN")
            {
                object[] p1 ={ "tblPurchaseRtn_Trn", TranAlias, "PKPurchaseRtnID",SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries };
                p = p1;
            }
            if (TranAlias == "SCRN" || TranAlias == "SDRN")
            {
                object[] p1 ={"tblSalesCrNote_Trn", TranAlias, "PKSalesCrNoteID",SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate, strFilterSeries.Trim().Length==0? "0":strFilterSeries  };
                p = p1;
            }
            if (TranAlias == "PYMT")
            {
                object[] p1 ={ "tblPay_Trn", TranAlias, "PKPayID", SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries };
                p = p1;
            }
            if (TranAlias == "PCRN" || TranAlias == "PDRN")
            {
                object[] p1 ={ "tblPurCrNote_Trn", TranAlias, "PKPurCrNoteID", SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate,strFilterSeries.Trim().Length==0? "0":strFilterSeries };
                p = p1;
            }
            if (TranAlias == "RCPT")
            {
                object[] p1 ={ "tblRcpt_Trn", TranAlias, "PKRcptID",SystemClass.General.gbldtCurrFRDate,
                                   SystemClass.General.gbldtCurrTODate, strFilterSeries.Trim().Length==0? "0":strFilterSeries  };
                p = p1;
            }
            // The service must return a table, because Tables[0] is bound directly.
            dsgrid = objview.wsGetTrnListCustWise(p);
            dgBaseList.SetDataBinding(dsgrid, dsgrid.Tables[0].TableName, false);
            this.Text = Transaction + " List";
            dgBaseList.RecordSelectorStyle.BackColor = SystemColors.InactiveCaptionText;
            dgBaseList.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
            SetGridColProperties();
        }
        /// <summary>
        /// Locks every displayed column so no cell can be edited, while AllowColMove lets the user
        /// drag columns into the order SaveGridColumnPropertiesForGrid records. AllowAddNew is
        /// turned off again after each bind.
        /// </summary>
        private void SetGridColProperties()
        {
            this.dgBaseList.AllowAddNew = false; this.dgBaseList.AllowColMove = true;
            for (int i = 0; i < (dgBaseList.Splits[0].DisplayColumns.Count); i++)
            {
                this.dgBaseList.Splits[0].DisplayColumns[i].Locked = true;
                this.dgBaseList.Splits[0].DisplayColumns[i].AutoSize();
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Returns the series this user may use for the alias at the user's location, and empties
        /// strFilterSeries as a side effect. An empty location ID is sent as "0".
        /// </summary>
        public DataSet SetSeriesForFilter()
        {
            strFilterSeries = "";
            string Location = SwilConvert.ToString(SystemClass.General.gblstrUserLocationID);
            DataSet dsPrint = objRpt.wsGetAllSeries(Location.Trim().Length == 0 ? "0" : Location, TranAlias);

            // Users for whom CheckUserByID is false do not see series flagged IsVisible = 0.
            // Matching rows are removed from the table that is returned.
            if (!UIGeneral.CheckUserByID())
            {
                // The series table must have an IsVisible column. Select returns a separate array,
                // so removing rows while walking it skips none.
                DataRow[] drPrint = dsPrint.Tables[0].Select("IsVisible = 0 ");
                for (int i = 0; i < drPrint.Length; i++)
                {
                    dsPrint.Tables[0].Rows.Remove(drPrint[i]);
                }
            }
            return (dsPrint);
        }
        /// <summary>
        /// Opens the print-input form for the current row, in entry-level and Normal lists only.
        /// </summary>
        private void PrintTransaction()
        {
            if (EntryWise || Normal || LastMonthEntry)
            {
                // Printing needs rows in dsgrid and the grid holding focus. If either is missing,
                // the no-rows message is shown.
                if (dsgrid != null && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0 && dgBaseList.Focused)
                {
                    // A table without a DraftMode column is treated as not draft.
                    if (!dsgrid.Tables[0].Columns.Contains("DraftMode") || SwilConvert.ToBoolean(dgBaseList.Columns["DraftMode"].CellValue(dgBaseList.Row)) == false)
                    {
                        IsListBase = true;
                        // The row must have an FKSeriesID column.
                        SeriesID = SwilConvert.ToInt64(dgBaseList.Columns["FKSeriesID"].CellValue(dgBaseList.Row));
                        // Credit and debit notes are identified by CreditNoteNo and other
                        // transactions by EntryNo. The alias with its 'V_' prefix is compared, so
                        // voucher lists never take the credit-note branch.
                        if (TranAliasGetParameter == "SCRN" || TranAliasGetParameter == "SDRN" || TranAliasGetParameter == "PCRN" || TranAliasGetParameter == "PDRN")
                        {
                            frmNo = SwilConvert.ToInt32(dgBaseList.Columns["CreditNoteNo"].CellValue(dgBaseList.Row).ToString());
                        }
                        else
                        {
                            frmNo = SwilConvert.ToInt32(dgBaseList.Columns["EntryNo"].CellValue(dgBaseList.Row).ToString());
                        }
                        // The display name, series, number and list flag go to FrmPrintInput,
                        // which is shown modeless.
                        Dravevo.Utilities.FrmPrintInput objFrmIP = new Dravevo.Utilities.FrmPrintInput(Transaction, SeriesID, frmNo, IsListBase);
                        objFrmIP.Show();
                    }
                    else
                    {
                        BrironexMsgBox.show("Entry Is Canceled Or Draft. Printing Not Possible", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                            SwilMessageBox.SwilMessageBoxButtons.OK);
                    }
                }
                else
                {
                    BrironexMsgBox.show("There Are No Rows To Print ", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                        SwilMessageBox.SwilMessageBoxButtons.OK);
                }
            }
            else
            {
                this.BrironexMsgBox.show("This Is Available Only For EntryWise Detail", this.Text.Substring(0, Math.Min(this.Text.Length, 30)),
                                    SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }
        private void PrintData(object sender, EventArgs e)
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            // The alias is passed twice, once for each name the helper takes.
            rptobj.PrintData(this.dgBaseList, TranAlias, TranAlias);
        }
        private void PrintPreviewData()
        {
            frmReportbaseNew rptobj = new frmReportbaseNew();
            rptobj.PrintPreviewData(this.dgBaseList, TranAlias, TranAlias);
        }
        /// <summary>
        /// Drills one level down or opens the entry. Monthly goes to daily, daily to entry-wise,
        /// and customer-wise to that party's entries. Entry-level and Normal rows open the target
        /// form.
        /// </summary>
        private void OpenForm()
        {
            try
            {
                tsbOpenVoucher.Visible = tssOpenVoucher.Visible = false;
                // Print Transaction stays visible only when the drill-down leaves the user in an
                // entry-level view and Load's rights check left its menu item available. Daily
                // leads to entry-wise, and customer-wise leads to last-month entries.
                tsbPrintTransaction.Visible = (Daily || CustomerWise) && CTMSPrintTransaction.Available;
                tssPrintTransaction.Visible = (Daily || CustomerWise) && CTMSPrintTransaction.Available;
                if (Monthly == true)
                {
                    // Month and year come from the current row's MonthID and YearID columns.
                    Month = dgBaseList.Columns["MonthID"].Value.ToString();
                    Year = dgBaseList.Columns["YearID"].Value.ToString();
                    Monthly = false;
                    Daily = true;
                    EntryWise = false;
                    LastMonthEntry = false;
                    CustomerWise = false;
                    // The drill calls ViewDataDaily directly, so ViewData's series rebuild and
                    // saved column order are not applied here.
                    ViewDataDaily();
                }
                else if (Daily == true)
                {
                    Monthly = false;
                    Daily = false;
                    EntryWise = true;
                    LastMonthEntry = false;
                    CustomerWise = false;
                    // ViewDataEntryWise rewrites this slot with the alias anyway.
                    this.valArr[0] = "";
                    // The daily row's date becomes a one-day entry window. valArr[3], the party
                    // name, is cleared so an earlier customer filter does not carry over.
                    this.valArr[1] = SwilConvert.ToDateTime(dgBaseList.Columns["Date"].Value).Date;
                    this.valArr[2] = SwilConvert.ToDateTime(dgBaseList.Columns["Date"].Value).Date;
                    this.valArr[3] = "";
                    ViewDataEntryWise();
                }
                else if (EntryWise == true || LastMonthEntry == true)
                {
                    // With no rows, nothing opens and the list stays open.
                    if (dgBaseList.RowCount > 0)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // Column 0 is taken as the entry's primary key. Every ArrColBaseList and
                        // every service result is expected to put the key first.
                        formtoOpen.nUID = SwilConvert.ToInt64(dgBaseList.Columns[0].CellText(dgBaseList.Row));
                        DataSet Ds = (DataSet)dgBaseList.DataSource;
                        // The row must have an FKSeriesID column.
                        formtoOpen.FKSeriesID = SwilConvert.ToInt64(dgBaseList.Columns["FKSeriesID"].CellText(dgBaseList.Row));
                        DescProdID = SwilConvert.ToInt64(dgBaseList.Columns[0].CellText(dgBaseList.Row));
                        formtoOpen.IsFromViewButton = IsFromView;
                        formtoOpen.Show();
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // ClosedFromEdit stops FormClosing from closing formtoOpen, which has just
                        // been shown for the selected entry.
                        ClosedFromEdit = true;
                        this.Close();
                    }
                }
                else if (this.Normal == true)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Attendance opens its own payroll form, built from the row's FKMonthID,
                    // SalYear and PrevBalLeave columns. Any error there is ignored, and the list
                    // still closes.
                    if (TranAlias == "Attendance")
                    {
                        try
                        {
                            Dravevo.Payroll.frmAttendence AttendenceObj = new Dravevo.Payroll.frmAttendence(SwilConvert.ToInt64(dgBaseList.Columns["FKMonthID"].CellText(dgBaseList.Row)), SwilConvert.ToInt64(dgBaseList.Columns["SalYear"].CellText(dgBaseList.Row)), SwilConvert.ToDecimal(dgBaseList.Columns["PrevBalLeave"].CellText(dgBaseList.Row)));
                            AttendenceObj.nUID = SwilConvert.ToInt64(dgBaseList.Columns[0].CellText(dgBaseList.Row));
                            AttendenceObj.IsFromViewButton = IsFromView;
                            AttendenceObj.Show();
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        formtoOpen.nUID = SwilConvert.ToInt64(dgBaseList.Columns[0].CellText(dgBaseList.Row));
                        if (dsgrid.Tables[0].Columns.Contains("FKSeriesID"))
                        {
                            formtoOpen.FKSeriesID = SwilConvert.ToInt64( dgBaseList.Columns["FKSeriesID"].CellText(dgBaseList.Row));
                            
                        }
                        else
                        {
                            // Lists without a series column open the target with series 0.
                            formtoOpen.FKSeriesID = 0;
                        }
                        
                        DescProdID = SwilConvert.ToInt64(dgBaseList.Columns[0].CellText(dgBaseList.Row));
                        formtoOpen.IsFromViewButton = IsFromView;
                        if (IsFrmProd)
                        {
                            formtoOpen.SetForm(formtoOpen.nUID, formtoOpen.FKSeriesID);
                        }
                        formtoOpen.Show();
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    ClosedFromEdit = true;
                    this.Close();
                }
                else if (CustomerWise)
                {
                    // The party column is Customer when present, and Vendor otherwise.
                    string Cust = "";
                    if (dsgrid.Tables[0].Columns.Contains("Customer"))
                    {
                        Cust = dgBaseList.Columns["Customer"].Value.ToString();
                    }
                    else
                    {
                        Cust = dgBaseList.Columns["Vendor"].Value.ToString();
                    }
                    valArr[0] = "";
                    valArr[1] = SystemClass.General.gbldtCurrFRDate;
                    valArr[2] = SystemClass.General.gbldtCurrTODate;
                    // The party name fills the PartyName parameter. The view switches to
                    // last-month mode over the financial year so that all of that party's entries
                    // are listed.
                    valArr[3] = Cust;
                    Monthly = false;
                    Daily = false;
                    EntryWise = false;
                    LastMonthEntry = true;
                    CustomerWise = false;
                    GetMaxDateData = false;
                    ViewDataEntryWise();
                }
            }
            catch (Exception ex)
            {
                // Errors go to the global handler with code 101, and the list stays open.
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmListBase_OpenForm()");
            }
        }
        /// <summary>
        /// Enables column setup only when the user holds the right of the target form.
        /// </summary>
        private void SetUserRights()
        {
            try
            {
                // The target form's Tag is its rights ID. If the rights row is missing or the
                // lookup fails, column setup is disabled.
                varFormId = SwilConvert.ToInt64(((Form)formtoOpen).Tag);
                DataRow dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(varFormId);
                if (dr != null)
                {
                    // RightNoAccess true disables the button.
                    tsbSetcolumn.Enabled = !SwilConvert.ToBoolean(dr["RightNoAccess"]);
                }
                else
                {
                    tsbSetcolumn.Enabled = false;
                }
            }
            catch
            {
                tsbSetcolumn.Enabled = false;
            }
        }
        #endregion

        private void tsbPrevoius_Click(object sender, EventArgs e)
        {
            GetPrevious();
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            GetNext();
        }
        /// <summary>
        /// This moves the one-day entry window back a day and reloads. IsNext is set false first,
        /// because ViewDataEntryWise passes it to the service and uses it to undo the step when the
        /// day comes back empty.
        /// </summary>
        private void GetPrevious()
        {
            // Example: a window on the 10th becomes the 9th. If rows come back, the window then
            // moves to the first row's date. If none come back, the empty branch steps forward to
            // the 10th again.
            valArr[1] = SwilConvert.ToDateTime(valArr[1]).AddDays(-1);
            valArr[2] = SwilConvert.ToDateTime(valArr[2]).AddDays(-1);
            IsNext = false;
            ViewDataEntryWise();
        }
        /// <summary>
        /// This moves the one-day entry window forward a day and reloads. IsNext true tells the
        /// service which way to search and tells the empty-result branch to step back.
        /// </summary>
        private void GetNext()
        {
            // Example: a window on the 10th becomes the 11th with IsNext true. If rows come back,
            // the window moves to the first row's date. If none come back, the empty branch steps
            // back to the 10th.
            valArr[1] = SwilConvert.ToDateTime(valArr[1]).AddDays(1);
            valArr[2] = SwilConvert.ToDateTime(valArr[2]).AddDays(1);
            IsNext = true;
            ViewDataEntryWise();
        }
    }
}
