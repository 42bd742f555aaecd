namespace Dravevo.Utilities
{
    partial class frmDBHealth
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBHealth));
            this.btnProcess = new ZenroLor.BrironexButton(this.components);
            this.tabControl1 = new ZenroLor.BrironexTabControl(this.components);
            this.TBDataIntegration = new System.Windows.Forms.TabPage();
            this.DBGChkConstraint = new ZenroLor.BrironexTrueDbGridNew();
            this.TBDatabaseCheck = new System.Windows.Forms.TabPage();
            this.DBGDBCCCheck = new ZenroLor.BrironexTrueDbGridNew();
            this.TBMemory = new System.Windows.Forms.TabPage();
            this.lblMemorySet = new ZenroLor.BrironexLabel(this.components);
            this.TBPath = new System.Windows.Forms.TabPage();
            this.lblPathSet = new ZenroLor.BrironexLabel(this.components);
            this.TBAutoGrowth = new System.Windows.Forms.TabPage();
            this.lblAutoGrowthSet = new ZenroLor.BrironexLabel(this.components);
            this.TBAutoClose = new System.Windows.Forms.TabPage();
            this.lblAutoCloseSet = new ZenroLor.BrironexLabel(this.components);
            this.TBClearLog = new System.Windows.Forms.TabPage();
            this.lblLogSet = new ZenroLor.BrironexLabel(this.components);
            this.TBReadSnapShot = new System.Windows.Forms.TabPage();
            this.lblReadSnapShotSet = new ZenroLor.BrironexLabel(this.components);
            this.TBCheckLocks = new System.Windows.Forms.TabPage();
            this.DBGLocks = new ZenroLor.BrironexTrueDbGridNew();
            this.btnKillSession = new ZenroLor.BrironexButton(this.components);
            this.TBQueryExecuted = new System.Windows.Forms.TabPage();
            this.DBGQueries = new ZenroLor.BrironexTrueDbGridNew();
            this.TBReindexing = new System.Windows.Forms.TabPage();
            this.lblReindexingSet = new ZenroLor.BrironexLabel(this.components);
            this.TBRecompile = new System.Windows.Forms.TabPage();
            this.lblRecompileSet = new ZenroLor.BrironexLabel(this.components);
            this.lblAutoCloseSet1 = new ZenroLor.BrironexLabel(this.components);
            this.GBLogs = new System.Windows.Forms.GroupBox();
            this.chkLogPrint = new ZenroLor.BrironexCheckBox(this.components);
            this.chkLogBarcode = new ZenroLor.BrironexCheckBox(this.components);
            this.chkLogMaster = new ZenroLor.BrironexCheckBox(this.components);
            this.chkLogTransaction = new ZenroLor.BrironexCheckBox(this.components);
            this.chkClearTranLog = new ZenroLor.BrironexCheckBox(this.components);
            this.brironexLabel4 = new ZenroLor.BrironexLabel(this.components);
            this.brironexLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.lblLogStatus = new ZenroLor.BrironexLabel(this.components);
            this.chkLogStatus = new ZenroLor.BrironexCheckBox(this.components);
            this.lblSpace = new ZenroLor.BrironexLabel(this.components);
            this.lblClearLog = new ZenroLor.BrironexLabel(this.components);
            this.lblAvailableSpace = new ZenroLor.BrironexLabel(this.components);
            this.chkClearLog = new ZenroLor.BrironexCheckBox(this.components);
            this.GBCheckAndProcess = new System.Windows.Forms.GroupBox();
            this.brironexLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.chkRecompile = new ZenroLor.BrironexCheckBox(this.components);
            this.txtQueriesHours = new ZenroLor.BrironexTextBox();
            this.chkQueries = new ZenroLor.BrironexCheckBox(this.components);
            this.chkLocks = new ZenroLor.BrironexCheckBox(this.components);
            this.lblIntegration = new ZenroLor.BrironexLabel(this.components);
            this.chkRunIndexing = new ZenroLor.BrironexCheckBox(this.components);
            this.chkIntegration = new ZenroLor.BrironexCheckBox(this.components);
            this.GBChangeSettings = new System.Windows.Forms.GroupBox();
            this.lblReadSnapshot = new ZenroLor.BrironexLabel(this.components);
            this.chkReadSnapShot = new ZenroLor.BrironexCheckBox(this.components);
            this.txtSetFolder = new ZenroLor.BrironexTextBox();
            this.txtDBAutoGrowth = new ZenroLor.BrironexTextBox();
            this.chkDBAutoClose = new ZenroLor.BrironexCheckBox(this.components);
            this.txtToBeMemory = new ZenroLor.BrironexTextBox();
            this.lblAutoClose = new ZenroLor.BrironexLabel(this.components);
            this.chkAutoClose = new ZenroLor.BrironexCheckBox(this.components);
            this.lblAutoGrowth = new ZenroLor.BrironexLabel(this.components);
            this.lblPath = new ZenroLor.BrironexLabel(this.components);
            this.lblMemory = new ZenroLor.BrironexLabel(this.components);
            this.chkAutoGrowth = new ZenroLor.BrironexCheckBox(this.components);
            this.chkTempPath = new ZenroLor.BrironexCheckBox(this.components);
            this.chkMemory = new ZenroLor.BrironexCheckBox(this.components);
            this.tabControl1.SuspendLayout();
            this.TBDataIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGChkConstraint)).BeginInit();
            this.TBDatabaseCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGDBCCCheck)).BeginInit();
            this.TBMemory.SuspendLayout();
            this.TBPath.SuspendLayout();
            this.TBAutoGrowth.SuspendLayout();
            this.TBAutoClose.SuspendLayout();
            this.TBClearLog.SuspendLayout();
            this.TBReadSnapShot.SuspendLayout();
            this.TBCheckLocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGLocks)).BeginInit();
            this.TBQueryExecuted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGQueries)).BeginInit();
            this.TBReindexing.SuspendLayout();
            this.TBRecompile.SuspendLayout();
            this.GBLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            this.GBCheckAndProcess.SuspendLayout();
            this.GBChangeSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnProcess
            // 
            this.btnProcess.Location = new System.Drawing.Point(672, 348);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(244, 22);
            this.btnProcess.TabIndex = 3;
            this.btnProcess.Text = "Process and Re-Check";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TBDataIntegration);
            this.tabControl1.Controls.Add(this.TBDatabaseCheck);
            this.tabControl1.Controls.Add(this.TBMemory);
            this.tabControl1.Controls.Add(this.TBPath);
            this.tabControl1.Controls.Add(this.TBAutoGrowth);
            this.tabControl1.Controls.Add(this.TBAutoClose);
            this.tabControl1.Controls.Add(this.TBClearLog);
            this.tabControl1.Controls.Add(this.TBReadSnapShot);
            this.tabControl1.Controls.Add(this.TBCheckLocks);
            this.tabControl1.Controls.Add(this.TBQueryExecuted);
            this.tabControl1.Controls.Add(this.TBReindexing);
            this.tabControl1.Controls.Add(this.TBRecompile);
            this.tabControl1.Location = new System.Drawing.Point(3, 376);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(950, 213);
            this.tabControl1.TabIndex = 46;
            this.tabControl1.Visible = false;
            // 
            // TBDataIntegration
            // 
            this.TBDataIntegration.AutoScroll = true;
            this.TBDataIntegration.Controls.Add(this.DBGChkConstraint);
            this.TBDataIntegration.Location = new System.Drawing.Point(4, 22);
            this.TBDataIntegration.Name = "TBDataIntegration";
            this.TBDataIntegration.Padding = new System.Windows.Forms.Padding(3);
            this.TBDataIntegration.Size = new System.Drawing.Size(942, 187);
            this.TBDataIntegration.TabIndex = 0;
            this.TBDataIntegration.Text = "Database Integration";
            this.TBDataIntegration.UseVisualStyleBackColor = true;
            // 
            // DBGChkConstraint
            // 
            this.DBGChkConstraint.AllowAddNew = true;
            this.DBGChkConstraint.AllowDelete = true;
            this.DBGChkConstraint.AllowFilter = false;
            this.DBGChkConstraint.AllowSort = false;
            this.DBGChkConstraint.AllowUpdate = false;
            this.DBGChkConstraint.BackColor = System.Drawing.Color.White;
            this.DBGChkConstraint.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.DBGChkConstraint.CellTipsDelay = 200;
            this.DBGChkConstraint.ColumnFooters = true;
            this.DBGChkConstraint.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextCell;
            this.DBGChkConstraint.FlatStyle = C1.Win.C1TrueDBGrid.FlatModeEnum.Standard;
            this.DBGChkConstraint.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGChkConstraint.Images"))));
            this.DBGChkConstraint.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGChkConstraint.Images1"))));
            this.DBGChkConstraint.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGChkConstraint.Images2"))));
            this.DBGChkConstraint.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGChkConstraint.Images3"))));
            this.DBGChkConstraint.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGChkConstraint.Images4"))));
            this.DBGChkConstraint.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGChkConstraint.Images5"))));
            this.DBGChkConstraint.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGChkConstraint.Images6"))));
            this.DBGChkConstraint.Location = new System.Drawing.Point(0, 0);
            this.DBGChkConstraint.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.DBGChkConstraint.Name = "DBGChkConstraint";
            this.DBGChkConstraint.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGChkConstraint.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGChkConstraint.PreviewInfo.ZoomFactor = 75D;
            this.DBGChkConstraint.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGChkConstraint.PrintInfo.PageSettings")));
            this.DBGChkConstraint.PropBag = resources.GetString("DBGChkConstraint.PropBag");
            this.DBGChkConstraint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DBGChkConstraint.Size = new System.Drawing.Size(940, 175);
            this.DBGChkConstraint.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.DBGChkConstraint.TabIndex = 24;
            this.DBGChkConstraint.Text = "c1TrueDBGrid1";
            this.DBGChkConstraint.WrapCellPointer = true;
            // 
            // TBDatabaseCheck
            // 
            this.TBDatabaseCheck.Controls.Add(this.DBGDBCCCheck);
            this.TBDatabaseCheck.Location = new System.Drawing.Point(4, 22);
            this.TBDatabaseCheck.Name = "TBDatabaseCheck";
            this.TBDatabaseCheck.Size = new System.Drawing.Size(942, 187);
            this.TBDatabaseCheck.TabIndex = 11;
            this.TBDatabaseCheck.Text = "Database Check";
            this.TBDatabaseCheck.UseVisualStyleBackColor = true;
            // 
            // DBGDBCCCheck
            // 
            this.DBGDBCCCheck.AllowAddNew = true;
            this.DBGDBCCCheck.AllowDelete = true;
            this.DBGDBCCCheck.AllowFilter = false;
            this.DBGDBCCCheck.AllowSort = false;
            this.DBGDBCCCheck.AllowUpdate = false;
            this.DBGDBCCCheck.BackColor = System.Drawing.Color.White;
            this.DBGDBCCCheck.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.DBGDBCCCheck.CellTipsDelay = 200;
            this.DBGDBCCCheck.ColumnFooters = true;
            this.DBGDBCCCheck.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextCell;
            this.DBGDBCCCheck.FlatStyle = C1.Win.C1TrueDBGrid.FlatModeEnum.Standard;
            this.DBGDBCCCheck.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGDBCCCheck.Images"))));
            this.DBGDBCCCheck.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGDBCCCheck.Images1"))));
            this.DBGDBCCCheck.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGDBCCCheck.Images2"))));
            this.DBGDBCCCheck.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGDBCCCheck.Images3"))));
            this.DBGDBCCCheck.Location = new System.Drawing.Point(0, 0);
            this.DBGDBCCCheck.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.DBGDBCCCheck.Name = "DBGDBCCCheck";
            this.DBGDBCCCheck.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGDBCCCheck.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGDBCCCheck.PreviewInfo.ZoomFactor = 75D;
            this.DBGDBCCCheck.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGDBCCCheck.PrintInfo.PageSettings")));
            this.DBGDBCCCheck.PropBag = resources.GetString("DBGDBCCCheck.PropBag");
            this.DBGDBCCCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DBGDBCCCheck.Size = new System.Drawing.Size(912, 175);
            this.DBGDBCCCheck.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.DBGDBCCCheck.TabIndex = 24;
            this.DBGDBCCCheck.Text = "c1TrueDBGrid1";
            this.DBGDBCCCheck.WrapCellPointer = true;
            // 
            // TBMemory
            // 
            this.TBMemory.Controls.Add(this.lblMemorySet);
            this.TBMemory.Location = new System.Drawing.Point(4, 22);
            this.TBMemory.Name = "TBMemory";
            this.TBMemory.Padding = new System.Windows.Forms.Padding(3);
            this.TBMemory.Size = new System.Drawing.Size(942, 187);
            this.TBMemory.TabIndex = 1;
            this.TBMemory.Text = "Memory Configuration";
            this.TBMemory.UseVisualStyleBackColor = true;
            // 
            // lblMemorySet
            // 
            this.lblMemorySet.Location = new System.Drawing.Point(16, 20);
            this.lblMemorySet.Name = "lblMemorySet";
            this.lblMemorySet.Size = new System.Drawing.Size(850, 150);
            this.lblMemorySet.TabIndex = 19;
            this.lblMemorySet.Text = "lblMemorySet";
            // 
            // TBPath
            // 
            this.TBPath.Controls.Add(this.lblPathSet);
            this.TBPath.Location = new System.Drawing.Point(4, 22);
            this.TBPath.Name = "TBPath";
            this.TBPath.Padding = new System.Windows.Forms.Padding(3);
            this.TBPath.Size = new System.Drawing.Size(942, 187);
            this.TBPath.TabIndex = 2;
            this.TBPath.Text = "Path Configuration";
            this.TBPath.UseVisualStyleBackColor = true;
            // 
            // lblPathSet
            // 
            this.lblPathSet.Location = new System.Drawing.Point(16, 20);
            this.lblPathSet.Name = "lblPathSet";
            this.lblPathSet.Size = new System.Drawing.Size(850, 150);
            this.lblPathSet.TabIndex = 20;
            this.lblPathSet.Text = "lblPathSet";
            // 
            // TBAutoGrowth
            // 
            this.TBAutoGrowth.Controls.Add(this.lblAutoGrowthSet);
            this.TBAutoGrowth.Location = new System.Drawing.Point(4, 22);
            this.TBAutoGrowth.Name = "TBAutoGrowth";
            this.TBAutoGrowth.Padding = new System.Windows.Forms.Padding(3);
            this.TBAutoGrowth.Size = new System.Drawing.Size(942, 187);
            this.TBAutoGrowth.TabIndex = 3;
            this.TBAutoGrowth.Text = "Auto Growth";
            this.TBAutoGrowth.UseVisualStyleBackColor = true;
            // 
            // lblAutoGrowthSet
            // 
            this.lblAutoGrowthSet.Location = new System.Drawing.Point(16, 20);
            this.lblAutoGrowthSet.Name = "lblAutoGrowthSet";
            this.lblAutoGrowthSet.Size = new System.Drawing.Size(850, 150);
            this.lblAutoGrowthSet.TabIndex = 20;
            this.lblAutoGrowthSet.Text = "lblAutoGrowthSet";
            // 
            // TBAutoClose
            // 
            this.TBAutoClose.Controls.Add(this.lblAutoCloseSet);
            this.TBAutoClose.Location = new System.Drawing.Point(4, 22);
            this.TBAutoClose.Name = "TBAutoClose";
            this.TBAutoClose.Padding = new System.Windows.Forms.Padding(3);
            this.TBAutoClose.Size = new System.Drawing.Size(942, 187);
            this.TBAutoClose.TabIndex = 4;
            this.TBAutoClose.Text = "Auto Close";
            this.TBAutoClose.UseVisualStyleBackColor = true;
            // 
            // lblAutoCloseSet
            // 
            this.lblAutoCloseSet.Location = new System.Drawing.Point(16, 20);
            this.lblAutoCloseSet.Name = "lblAutoCloseSet";
            this.lblAutoCloseSet.Size = new System.Drawing.Size(850, 150);
            this.lblAutoCloseSet.TabIndex = 20;
            this.lblAutoCloseSet.Text = "lblAutoCloseSet";
            // 
            // TBClearLog
            // 
            this.TBClearLog.Controls.Add(this.lblLogSet);
            this.TBClearLog.Location = new System.Drawing.Point(4, 22);
            this.TBClearLog.Name = "TBClearLog";
            this.TBClearLog.Padding = new System.Windows.Forms.Padding(3);
            this.TBClearLog.Size = new System.Drawing.Size(942, 187);
            this.TBClearLog.TabIndex = 5;
            this.TBClearLog.Text = "Log Detail";
            this.TBClearLog.UseVisualStyleBackColor = true;
            // 
            // lblLogSet
            // 
            this.lblLogSet.Location = new System.Drawing.Point(16, 20);
            this.lblLogSet.Name = "lblLogSet";
            this.lblLogSet.Size = new System.Drawing.Size(850, 150);
            this.lblLogSet.TabIndex = 20;
            this.lblLogSet.Text = "lblLogSet";
            // 
            // TBReadSnapShot
            // 
            this.TBReadSnapShot.Controls.Add(this.lblReadSnapShotSet);
            this.TBReadSnapShot.Location = new System.Drawing.Point(4, 22);
            this.TBReadSnapShot.Name = "TBReadSnapShot";
            this.TBReadSnapShot.Padding = new System.Windows.Forms.Padding(3);
            this.TBReadSnapShot.Size = new System.Drawing.Size(942, 187);
            this.TBReadSnapShot.TabIndex = 6;
            this.TBReadSnapShot.Text = "Read Snapshot";
            this.TBReadSnapShot.UseVisualStyleBackColor = true;
            // 
            // lblReadSnapShotSet
            // 
            this.lblReadSnapShotSet.Location = new System.Drawing.Point(16, 20);
            this.lblReadSnapShotSet.Name = "lblReadSnapShotSet";
            this.lblReadSnapShotSet.Size = new System.Drawing.Size(850, 150);
            this.lblReadSnapShotSet.TabIndex = 20;
            this.lblReadSnapShotSet.Text = "lblReadSnapShotSet";
            // 
            // TBCheckLocks
            // 
            this.TBCheckLocks.Controls.Add(this.DBGLocks);
            this.TBCheckLocks.Controls.Add(this.btnKillSession);
            this.TBCheckLocks.Location = new System.Drawing.Point(4, 22);
            this.TBCheckLocks.Name = "TBCheckLocks";
            this.TBCheckLocks.Padding = new System.Windows.Forms.Padding(3);
            this.TBCheckLocks.Size = new System.Drawing.Size(942, 187);
            this.TBCheckLocks.TabIndex = 7;
            this.TBCheckLocks.Text = "Check Locks";
            this.TBCheckLocks.UseVisualStyleBackColor = true;
            // 
            // DBGLocks
            // 
            this.DBGLocks.AllowAddNew = true;
            this.DBGLocks.AllowDelete = true;
            this.DBGLocks.AllowFilter = false;
            this.DBGLocks.AllowSort = false;
            this.DBGLocks.BackColor = System.Drawing.Color.White;
            this.DBGLocks.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.DBGLocks.CellTipsDelay = 200;
            this.DBGLocks.ColumnFooters = true;
            this.DBGLocks.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextCell;
            this.DBGLocks.FlatStyle = C1.Win.C1TrueDBGrid.FlatModeEnum.Standard;
            this.DBGLocks.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGLocks.Images"))));
            this.DBGLocks.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGLocks.Images1"))));
            this.DBGLocks.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGLocks.Images2"))));
            this.DBGLocks.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGLocks.Images3"))));
            this.DBGLocks.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGLocks.Images4"))));
            this.DBGLocks.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGLocks.Images5"))));
            this.DBGLocks.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGLocks.Images6"))));
            this.DBGLocks.Location = new System.Drawing.Point(0, 0);
            this.DBGLocks.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.DBGLocks.Name = "DBGLocks";
            this.DBGLocks.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGLocks.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGLocks.PreviewInfo.ZoomFactor = 75D;
            this.DBGLocks.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGLocks.PrintInfo.PageSettings")));
            this.DBGLocks.PropBag = resources.GetString("DBGLocks.PropBag");
            this.DBGLocks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DBGLocks.Size = new System.Drawing.Size(940, 140);
            this.DBGLocks.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.DBGLocks.TabIndex = 39;
            this.DBGLocks.Text = "c1TrueDBGrid1";
            this.DBGLocks.WrapCellPointer = true;
            // 
            // btnKillSession
            // 
            this.btnKillSession.Location = new System.Drawing.Point(13, 152);
            this.btnKillSession.Name = "btnKillSession";
            this.btnKillSession.Size = new System.Drawing.Size(96, 22);
            this.btnKillSession.TabIndex = 37;
            this.btnKillSession.Text = "Kill Session";
            this.btnKillSession.UseVisualStyleBackColor = true;
            // 
            // TBQueryExecuted
            // 
            this.TBQueryExecuted.Controls.Add(this.DBGQueries);
            this.TBQueryExecuted.Location = new System.Drawing.Point(4, 22);
            this.TBQueryExecuted.Name = "TBQueryExecuted";
            this.TBQueryExecuted.Padding = new System.Windows.Forms.Padding(3);
            this.TBQueryExecuted.Size = new System.Drawing.Size(942, 187);
            this.TBQueryExecuted.TabIndex = 8;
            this.TBQueryExecuted.Text = "Query Executed";
            this.TBQueryExecuted.UseVisualStyleBackColor = true;
            // 
            // DBGQueries
            // 
            this.DBGQueries.AllowAddNew = true;
            this.DBGQueries.AllowDelete = true;
            this.DBGQueries.AllowFilter = false;
            this.DBGQueries.AllowSort = false;
            this.DBGQueries.AllowUpdate = false;
            this.DBGQueries.BackColor = System.Drawing.Color.White;
            this.DBGQueries.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.DBGQueries.CellTipsDelay = 200;
            this.DBGQueries.ColumnFooters = true;
            this.DBGQueries.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextCell;
            this.DBGQueries.FlatStyle = C1.Win.C1TrueDBGrid.FlatModeEnum.Standard;
            this.DBGQueries.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGQueries.Images"))));
            this.DBGQueries.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGQueries.Images1"))));
            this.DBGQueries.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGQueries.Images2"))));
            this.DBGQueries.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGQueries.Images3"))));
            this.DBGQueries.Location = new System.Drawing.Point(0, 0);
            this.DBGQueries.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.DBGQueries.Name = "DBGQueries";
            this.DBGQueries.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGQueries.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGQueries.PreviewInfo.ZoomFactor = 75D;
            this.DBGQueries.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGQueries.PrintInfo.PageSettings")));
            this.DBGQueries.PropBag = resources.GetString("DBGQueries.PropBag");
            this.DBGQueries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DBGQueries.Size = new System.Drawing.Size(940, 175);
            this.DBGQueries.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.DBGQueries.TabIndex = 40;
            this.DBGQueries.Text = "c1TrueDBGrid1";
            this.DBGQueries.WrapCellPointer = true;
            // 
            // TBReindexing
            // 
            this.TBReindexing.Controls.Add(this.lblReindexingSet);
            this.TBReindexing.Location = new System.Drawing.Point(4, 22);
            this.TBReindexing.Name = "TBReindexing";
            this.TBReindexing.Padding = new System.Windows.Forms.Padding(3);
            this.TBReindexing.Size = new System.Drawing.Size(942, 187);
            this.TBReindexing.TabIndex = 9;
            this.TBReindexing.Text = "Indexing and Update Statistics";
            this.TBReindexing.UseVisualStyleBackColor = true;
            // 
            // lblReindexingSet
            // 
            this.lblReindexingSet.Location = new System.Drawing.Point(16, 20);
            this.lblReindexingSet.Name = "lblReindexingSet";
            this.lblReindexingSet.Size = new System.Drawing.Size(850, 150);
            this.lblReindexingSet.TabIndex = 21;
            this.lblReindexingSet.Text = "lblReindexingSet";
            // 
            // TBRecompile
            // 
            this.TBRecompile.Controls.Add(this.lblRecompileSet);
            this.TBRecompile.Location = new System.Drawing.Point(4, 22);
            this.TBRecompile.Name = "TBRecompile";
            this.TBRecompile.Padding = new System.Windows.Forms.Padding(3);
            this.TBRecompile.Size = new System.Drawing.Size(942, 187);
            this.TBRecompile.TabIndex = 10;
            this.TBRecompile.Text = "Recompile Stored Procedure";
            this.TBRecompile.UseVisualStyleBackColor = true;
            // 
            // lblRecompileSet
            // 
            this.lblRecompileSet.Location = new System.Drawing.Point(16, 20);
            this.lblRecompileSet.Name = "lblRecompileSet";
            this.lblRecompileSet.Size = new System.Drawing.Size(850, 150);
            this.lblRecompileSet.TabIndex = 22;
            this.lblRecompileSet.Text = "lblRecompileSet";
            // 
            // lblAutoCloseSet1
            // 
            this.lblAutoCloseSet1.Location = new System.Drawing.Point(20, 55);
            this.lblAutoCloseSet1.Name = "lblAutoCloseSet1";
            this.lblAutoCloseSet1.Size = new System.Drawing.Size(650, 18);
            this.lblAutoCloseSet1.TabIndex = 20;
            this.lblAutoCloseSet1.Text = "lblAutoCloseSet";
            // 
            // GBLogs
            // 
            this.GBLogs.Controls.Add(this.chkLogPrint);
            this.GBLogs.Controls.Add(this.chkLogBarcode);
            this.GBLogs.Controls.Add(this.chkLogMaster);
            this.GBLogs.Controls.Add(this.chkLogTransaction);
            this.GBLogs.Controls.Add(this.chkClearTranLog);
            this.GBLogs.Controls.Add(this.brironexLabel4);
            this.GBLogs.Controls.Add(this.brironexLabel2);
            this.GBLogs.Controls.Add(this.dtpToDate);
            this.GBLogs.Controls.Add(this.dtpFromDate);
            this.GBLogs.Controls.Add(this.lblLogStatus);
            this.GBLogs.Controls.Add(this.chkLogStatus);
            this.GBLogs.Controls.Add(this.lblSpace);
            this.GBLogs.Controls.Add(this.lblClearLog);
            this.GBLogs.Controls.Add(this.lblAvailableSpace);
            this.GBLogs.Controls.Add(this.chkClearLog);
            this.GBLogs.Location = new System.Drawing.Point(509, 12);
            this.GBLogs.Name = "GBLogs";
            this.GBLogs.Size = new System.Drawing.Size(444, 157);
            this.GBLogs.TabIndex = 1;
            this.GBLogs.TabStop = false;
            this.GBLogs.Text = "Logs";
            // 
            // chkLogPrint
            // 
            this.chkLogPrint.AutoSize = true;
            this.chkLogPrint.Enabled = false;
            this.chkLogPrint.Location = new System.Drawing.Point(261, 99);
            this.chkLogPrint.Name = "chkLogPrint";
            this.chkLogPrint.Size = new System.Drawing.Size(47, 17);
            this.chkLogPrint.TabIndex = 12;
            this.chkLogPrint.Text = "Print";
            this.chkLogPrint.UseVisualStyleBackColor = true;
            // 
            // chkLogBarcode
            // 
            this.chkLogBarcode.AutoSize = true;
            this.chkLogBarcode.Enabled = false;
            this.chkLogBarcode.Location = new System.Drawing.Point(147, 123);
            this.chkLogBarcode.Name = "chkLogBarcode";
            this.chkLogBarcode.Size = new System.Drawing.Size(66, 17);
            this.chkLogBarcode.TabIndex = 13;
            this.chkLogBarcode.Text = "Barcode";
            this.chkLogBarcode.UseVisualStyleBackColor = true;
            // 
            // chkLogMaster
            // 
            this.chkLogMaster.AutoSize = true;
            this.chkLogMaster.Enabled = false;
            this.chkLogMaster.Location = new System.Drawing.Point(261, 122);
            this.chkLogMaster.Name = "chkLogMaster";
            this.chkLogMaster.Size = new System.Drawing.Size(58, 17);
            this.chkLogMaster.TabIndex = 14;
            this.chkLogMaster.Text = "Master";
            this.chkLogMaster.UseVisualStyleBackColor = true;
            // 
            // chkLogTransaction
            // 
            this.chkLogTransaction.AutoSize = true;
            this.chkLogTransaction.Enabled = false;
            this.chkLogTransaction.Location = new System.Drawing.Point(148, 99);
            this.chkLogTransaction.Name = "chkLogTransaction";
            this.chkLogTransaction.Size = new System.Drawing.Size(82, 17);
            this.chkLogTransaction.TabIndex = 11;
            this.chkLogTransaction.Text = "Transaction";
            this.chkLogTransaction.UseVisualStyleBackColor = true;
            // 
            // chkClearTranLog
            // 
            this.chkClearTranLog.AutoSize = true;
            this.chkClearTranLog.Location = new System.Drawing.Point(14, 75);
            this.chkClearTranLog.Name = "chkClearTranLog";
            this.chkClearTranLog.Size = new System.Drawing.Size(90, 17);
            this.chkClearTranLog.TabIndex = 6;
            this.chkClearTranLog.Text = "Clear Trn Log";
            this.chkClearTranLog.UseVisualStyleBackColor = true;
            this.chkClearTranLog.CheckedChanged += new System.EventHandler(this.chkClearTranLog_CheckedChanged);
            // 
            // brironexLabel4
            // 
            this.brironexLabel4.AutoSize = true;
            this.brironexLabel4.Location = new System.Drawing.Point(232, 76);
            this.brironexLabel4.Name = "brironexLabel4";
            this.brironexLabel4.Size = new System.Drawing.Size(20, 13);
            this.brironexLabel4.TabIndex = 9;
            this.brironexLabel4.Text = "To";
            // 
            // brironexLabel2
            // 
            this.brironexLabel2.AutoSize = true;
            this.brironexLabel2.Location = new System.Drawing.Point(111, 76);
            this.brironexLabel2.Name = "brironexLabel2";
            this.brironexLabel2.Size = new System.Drawing.Size(30, 13);
            this.brironexLabel2.TabIndex = 7;
            this.brironexLabel2.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.Enabled = false;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(258, 73);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(85, 20);
            this.dtpToDate.TabIndex = 10;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(2014, 8, 9, 13, 35, 48, 122);
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.Enabled = false;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(147, 73);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(85, 20);
            this.dtpFromDate.TabIndex = 8;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(2014, 8, 9, 13, 35, 48, 153);
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblLogStatus
            // 
            this.lblLogStatus.AutoSize = true;
            this.lblLogStatus.Location = new System.Drawing.Point(278, 50);
            this.lblLogStatus.Name = "lblLogStatus";
            this.lblLogStatus.Size = new System.Drawing.Size(65, 13);
            this.lblLogStatus.TabIndex = 5;
            this.lblLogStatus.Text = "lblLogStatus";
            // 
            // chkLogStatus
            // 
            this.chkLogStatus.AutoSize = true;
            this.chkLogStatus.Location = new System.Drawing.Point(195, 50);
            this.chkLogStatus.Name = "chkLogStatus";
            this.chkLogStatus.Size = new System.Drawing.Size(77, 17);
            this.chkLogStatus.TabIndex = 4;
            this.chkLogStatus.Text = "Log Status";
            this.chkLogStatus.UseVisualStyleBackColor = true;
            // 
            // lblSpace
            // 
            this.lblSpace.AutoSize = true;
            this.lblSpace.Location = new System.Drawing.Point(14, 22);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(84, 13);
            this.lblSpace.TabIndex = 0;
            this.lblSpace.Text = "Available Space";
            // 
            // lblClearLog
            // 
            this.lblClearLog.AutoSize = true;
            this.lblClearLog.Location = new System.Drawing.Point(111, 50);
            this.lblClearLog.Name = "lblClearLog";
            this.lblClearLog.Size = new System.Drawing.Size(59, 13);
            this.lblClearLog.TabIndex = 3;
            this.lblClearLog.Text = "lblClearLog";
            // 
            // lblAvailableSpace
            // 
            this.lblAvailableSpace.AutoSize = true;
            this.lblAvailableSpace.Location = new System.Drawing.Point(111, 22);
            this.lblAvailableSpace.Name = "lblAvailableSpace";
            this.lblAvailableSpace.Size = new System.Drawing.Size(91, 13);
            this.lblAvailableSpace.TabIndex = 1;
            this.lblAvailableSpace.Text = "lblAvailableSpace";
            // 
            // chkClearLog
            // 
            this.chkClearLog.AutoSize = true;
            this.chkClearLog.Location = new System.Drawing.Point(14, 50);
            this.chkClearLog.Name = "chkClearLog";
            this.chkClearLog.Size = new System.Drawing.Size(90, 17);
            this.chkClearLog.TabIndex = 2;
            this.chkClearLog.Text = "Clear Log File";
            this.chkClearLog.UseVisualStyleBackColor = true;
            // 
            // GBCheckAndProcess
            // 
            this.GBCheckAndProcess.Controls.Add(this.brironexLabel1);
            this.GBCheckAndProcess.Controls.Add(this.chkRecompile);
            this.GBCheckAndProcess.Controls.Add(this.txtQueriesHours);
            this.GBCheckAndProcess.Controls.Add(this.chkQueries);
            this.GBCheckAndProcess.Controls.Add(this.chkLocks);
            this.GBCheckAndProcess.Controls.Add(this.lblIntegration);
            this.GBCheckAndProcess.Controls.Add(this.chkRunIndexing);
            this.GBCheckAndProcess.Controls.Add(this.chkIntegration);
            this.GBCheckAndProcess.Location = new System.Drawing.Point(3, 14);
            this.GBCheckAndProcess.Name = "GBCheckAndProcess";
            this.GBCheckAndProcess.Size = new System.Drawing.Size(490, 155);
            this.GBCheckAndProcess.TabIndex = 0;
            this.GBCheckAndProcess.TabStop = false;
            this.GBCheckAndProcess.Text = "Check and Process";
            // 
            // brironexLabel1
            // 
            this.brironexLabel1.AutoSize = true;
            this.brironexLabel1.Location = new System.Drawing.Point(237, 29);
            this.brironexLabel1.Name = "brironexLabel1";
            this.brironexLabel1.Size = new System.Drawing.Size(41, 13);
            this.brironexLabel1.TabIndex = 2;
            this.brironexLabel1.Text = "Hour(s)";
            // 
            // chkRecompile
            // 
            this.chkRecompile.AutoSize = true;
            this.chkRecompile.Location = new System.Drawing.Point(17, 100);
            this.chkRecompile.Name = "chkRecompile";
            this.chkRecompile.Size = new System.Drawing.Size(162, 17);
            this.chkRecompile.TabIndex = 6;
            this.chkRecompile.Text = "Recompile Stored Procedure";
            this.chkRecompile.UseVisualStyleBackColor = true;
            // 
            // txtQueriesHours
            // 
            this.txtQueriesHours.DecimalPlace = 2;
            this.txtQueriesHours.IsInteger = false;
            this.txtQueriesHours.IsMandatory = false;
            this.txtQueriesHours.IsNegative = true;
            this.txtQueriesHours.IsNumeric = false;
            this.txtQueriesHours.IsPercentage = false;
            this.txtQueriesHours.Location = new System.Drawing.Point(189, 27);
            this.txtQueriesHours.Name = "txtQueriesHours";
            this.txtQueriesHours.Size = new System.Drawing.Size(42, 20);
            this.txtQueriesHours.TabIndex = 1;
            this.txtQueriesHours.Text = "1";
            // 
            // chkQueries
            // 
            this.chkQueries.AutoSize = true;
            this.chkQueries.Location = new System.Drawing.Point(17, 28);
            this.chkQueries.Name = "chkQueries";
            this.chkQueries.Size = new System.Drawing.Size(134, 17);
            this.chkQueries.TabIndex = 0;
            this.chkQueries.Text = "Check Queries for Last";
            this.chkQueries.UseVisualStyleBackColor = true;
            // 
            // chkLocks
            // 
            this.chkLocks.AutoSize = true;
            this.chkLocks.Location = new System.Drawing.Point(17, 52);
            this.chkLocks.Name = "chkLocks";
            this.chkLocks.Size = new System.Drawing.Size(89, 17);
            this.chkLocks.TabIndex = 3;
            this.chkLocks.Text = "Check Locks";
            this.chkLocks.UseVisualStyleBackColor = true;
            // 
            // lblIntegration
            // 
            this.lblIntegration.Location = new System.Drawing.Point(186, 78);
            this.lblIntegration.Name = "lblIntegration";
            this.lblIntegration.Size = new System.Drawing.Size(290, 20);
            this.lblIntegration.TabIndex = 5;
            this.lblIntegration.Text = "lblIntegration";
            // 
            // chkRunIndexing
            // 
            this.chkRunIndexing.AutoSize = true;
            this.chkRunIndexing.Location = new System.Drawing.Point(17, 124);
            this.chkRunIndexing.Name = "chkRunIndexing";
            this.chkRunIndexing.Size = new System.Drawing.Size(170, 17);
            this.chkRunIndexing.TabIndex = 7;
            this.chkRunIndexing.Text = "Indexing and Update Statistics";
            this.chkRunIndexing.UseVisualStyleBackColor = true;
            // 
            // chkIntegration
            // 
            this.chkIntegration.AutoSize = true;
            this.chkIntegration.Location = new System.Drawing.Point(17, 76);
            this.chkIntegration.Name = "chkIntegration";
            this.chkIntegration.Size = new System.Drawing.Size(159, 17);
            this.chkIntegration.TabIndex = 4;
            this.chkIntegration.Text = "Check Database Integration";
            this.chkIntegration.UseVisualStyleBackColor = true;
            // 
            // GBChangeSettings
            // 
            this.GBChangeSettings.Controls.Add(this.lblReadSnapshot);
            this.GBChangeSettings.Controls.Add(this.chkReadSnapShot);
            this.GBChangeSettings.Controls.Add(this.txtSetFolder);
            this.GBChangeSettings.Controls.Add(this.txtDBAutoGrowth);
            this.GBChangeSettings.Controls.Add(this.chkDBAutoClose);
            this.GBChangeSettings.Controls.Add(this.txtToBeMemory);
            this.GBChangeSettings.Controls.Add(this.lblAutoClose);
            this.GBChangeSettings.Controls.Add(this.chkAutoClose);
            this.GBChangeSettings.Controls.Add(this.lblAutoGrowth);
            this.GBChangeSettings.Controls.Add(this.lblPath);
            this.GBChangeSettings.Controls.Add(this.lblMemory);
            this.GBChangeSettings.Controls.Add(this.chkAutoGrowth);
            this.GBChangeSettings.Controls.Add(this.chkTempPath);
            this.GBChangeSettings.Controls.Add(this.chkMemory);
            this.GBChangeSettings.Location = new System.Drawing.Point(3, 182);
            this.GBChangeSettings.Name = "GBChangeSettings";
            this.GBChangeSettings.Size = new System.Drawing.Size(950, 160);
            this.GBChangeSettings.TabIndex = 2;
            this.GBChangeSettings.TabStop = false;
            this.GBChangeSettings.Text = "Change Settings";
            // 
            // lblReadSnapshot
            // 
            this.lblReadSnapshot.AutoSize = true;
            this.lblReadSnapshot.Location = new System.Drawing.Point(310, 74);
            this.lblReadSnapshot.Name = "lblReadSnapshot";
            this.lblReadSnapshot.Size = new System.Drawing.Size(88, 13);
            this.lblReadSnapshot.TabIndex = 7;
            this.lblReadSnapshot.Text = "lblReadSnapshot";
            // 
            // chkReadSnapShot
            // 
            this.chkReadSnapShot.AutoSize = true;
            this.chkReadSnapShot.Location = new System.Drawing.Point(14, 77);
            this.chkReadSnapShot.Name = "chkReadSnapShot";
            this.chkReadSnapShot.Size = new System.Drawing.Size(165, 17);
            this.chkReadSnapShot.TabIndex = 6;
            this.chkReadSnapShot.Text = "Read Snapshot Uncommitted";
            this.chkReadSnapShot.UseVisualStyleBackColor = true;
            // 
            // txtSetFolder
            // 
            this.txtSetFolder.DecimalPlace = 2;
            this.txtSetFolder.IsInteger = false;
            this.txtSetFolder.IsMandatory = false;
            this.txtSetFolder.IsNegative = true;
            this.txtSetFolder.IsNumeric = false;
            this.txtSetFolder.IsPercentage = false;
            this.txtSetFolder.Location = new System.Drawing.Point(181, 126);
            this.txtSetFolder.Name = "txtSetFolder";
            this.txtSetFolder.Size = new System.Drawing.Size(96, 20);
            this.txtSetFolder.TabIndex = 11;
            // 
            // txtDBAutoGrowth
            // 
            this.txtDBAutoGrowth.DecimalPlace = 2;
            this.txtDBAutoGrowth.IsInteger = false;
            this.txtDBAutoGrowth.IsMandatory = false;
            this.txtDBAutoGrowth.IsNegative = true;
            this.txtDBAutoGrowth.IsNumeric = false;
            this.txtDBAutoGrowth.IsPercentage = false;
            this.txtDBAutoGrowth.Location = new System.Drawing.Point(181, 21);
            this.txtDBAutoGrowth.Name = "txtDBAutoGrowth";
            this.txtDBAutoGrowth.Size = new System.Drawing.Size(96, 20);
            this.txtDBAutoGrowth.TabIndex = 1;
            // 
            // chkDBAutoClose
            // 
            this.chkDBAutoClose.AutoSize = true;
            this.chkDBAutoClose.Location = new System.Drawing.Point(181, 49);
            this.chkDBAutoClose.Name = "chkDBAutoClose";
            this.chkDBAutoClose.Size = new System.Drawing.Size(61, 17);
            this.chkDBAutoClose.TabIndex = 4;
            this.chkDBAutoClose.Text = "Disable";
            this.chkDBAutoClose.UseVisualStyleBackColor = true;
            // 
            // txtToBeMemory
            // 
            this.txtToBeMemory.DecimalPlace = 2;
            this.txtToBeMemory.IsInteger = false;
            this.txtToBeMemory.IsMandatory = false;
            this.txtToBeMemory.IsNegative = true;
            this.txtToBeMemory.IsNumeric = false;
            this.txtToBeMemory.IsPercentage = false;
            this.txtToBeMemory.Location = new System.Drawing.Point(181, 98);
            this.txtToBeMemory.Name = "txtToBeMemory";
            this.txtToBeMemory.Size = new System.Drawing.Size(96, 20);
            this.txtToBeMemory.TabIndex = 8;
            // 
            // lblAutoClose
            // 
            this.lblAutoClose.AutoSize = true;
            this.lblAutoClose.Location = new System.Drawing.Point(310, 49);
            this.lblAutoClose.Name = "lblAutoClose";
            this.lblAutoClose.Size = new System.Drawing.Size(65, 13);
            this.lblAutoClose.TabIndex = 5;
            this.lblAutoClose.Text = "lblAutoClose";
            // 
            // chkAutoClose
            // 
            this.chkAutoClose.AutoSize = true;
            this.chkAutoClose.Location = new System.Drawing.Point(14, 52);
            this.chkAutoClose.Name = "chkAutoClose";
            this.chkAutoClose.Size = new System.Drawing.Size(126, 17);
            this.chkAutoClose.TabIndex = 3;
            this.chkAutoClose.Text = "Database Auto Close";
            this.chkAutoClose.UseVisualStyleBackColor = true;
            // 
            // lblAutoGrowth
            // 
            this.lblAutoGrowth.AutoSize = true;
            this.lblAutoGrowth.Location = new System.Drawing.Point(310, 24);
            this.lblAutoGrowth.Name = "lblAutoGrowth";
            this.lblAutoGrowth.Size = new System.Drawing.Size(73, 13);
            this.lblAutoGrowth.TabIndex = 2;
            this.lblAutoGrowth.Text = "lblAutoGrowth";
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(310, 129);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(634, 18);
            this.lblPath.TabIndex = 12;
            this.lblPath.Text = "lblPath";
            // 
            // lblMemory
            // 
            this.lblMemory.Location = new System.Drawing.Point(310, 99);
            this.lblMemory.Name = "lblMemory";
            this.lblMemory.Size = new System.Drawing.Size(634, 18);
            this.lblMemory.TabIndex = 9;
            this.lblMemory.Text = "lblMemory";
            // 
            // chkAutoGrowth
            // 
            this.chkAutoGrowth.AutoSize = true;
            this.chkAutoGrowth.Location = new System.Drawing.Point(14, 27);
            this.chkAutoGrowth.Name = "chkAutoGrowth";
            this.chkAutoGrowth.Size = new System.Drawing.Size(157, 17);
            this.chkAutoGrowth.TabIndex = 0;
            this.chkAutoGrowth.Text = "Database Auto Growth Size";
            this.chkAutoGrowth.UseVisualStyleBackColor = true;
            // 
            // chkTempPath
            // 
            this.chkTempPath.AutoSize = true;
            this.chkTempPath.Location = new System.Drawing.Point(14, 128);
            this.chkTempPath.Name = "chkTempPath";
            this.chkTempPath.Size = new System.Drawing.Size(139, 17);
            this.chkTempPath.TabIndex = 10;
            this.chkTempPath.Text = "Path of Temp Database";
            this.chkTempPath.UseVisualStyleBackColor = true;
            // 
            // chkMemory
            // 
            this.chkMemory.AutoSize = true;
            this.chkMemory.Location = new System.Drawing.Point(14, 103);
            this.chkMemory.Name = "chkMemory";
            this.chkMemory.Size = new System.Drawing.Size(128, 17);
            this.chkMemory.TabIndex = 7;
            this.chkMemory.Text = "Memory Configuration";
            this.chkMemory.UseVisualStyleBackColor = true;
            // 
            // frmDBHealth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.GBChangeSettings);
            this.Controls.Add(this.GBCheckAndProcess);
            this.Controls.Add(this.GBLogs);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnProcess);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmDBHealth";
            this.Text = "Database Health Checkup";
            this.Load += new System.EventHandler(this.frmDBHealth_Load);
            this.tabControl1.ResumeLayout(false);
            this.TBDataIntegration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGChkConstraint)).EndInit();
            this.TBDatabaseCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGDBCCCheck)).EndInit();
            this.TBMemory.ResumeLayout(false);
            this.TBPath.ResumeLayout(false);
            this.TBAutoGrowth.ResumeLayout(false);
            this.TBAutoClose.ResumeLayout(false);
            this.TBClearLog.ResumeLayout(false);
            this.TBReadSnapShot.ResumeLayout(false);
            this.TBCheckLocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGLocks)).EndInit();
            this.TBQueryExecuted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGQueries)).EndInit();
            this.TBReindexing.ResumeLayout(false);
            this.TBRecompile.ResumeLayout(false);
            this.GBLogs.ResumeLayout(false);
            this.GBLogs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            this.GBCheckAndProcess.ResumeLayout(false);
            this.GBCheckAndProcess.PerformLayout();
            this.GBChangeSettings.ResumeLayout(false);
            this.GBChangeSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZenroLor.BrironexButton btnProcess;
        private System.Windows.Forms.TabPage TBDataIntegration;
        private System.Windows.Forms.TabPage TBMemory;
        private ZenroLor.BrironexTabControl tabControl1;
        private System.Windows.Forms.TabPage TBPath;
        private System.Windows.Forms.TabPage TBAutoGrowth;
        private System.Windows.Forms.TabPage TBAutoClose;
        private System.Windows.Forms.TabPage TBClearLog;
        private System.Windows.Forms.TabPage TBReadSnapShot;
        private System.Windows.Forms.TabPage TBCheckLocks;
        private System.Windows.Forms.TabPage TBQueryExecuted;
        private System.Windows.Forms.TabPage TBReindexing;
        private ZenroLor.BrironexButton btnKillSession;
        private ZenroLor.BrironexLabel lblMemorySet;
        private ZenroLor.BrironexLabel lblPathSet;
        private ZenroLor.BrironexLabel lblAutoGrowthSet;
        private ZenroLor.BrironexLabel lblAutoCloseSet;
        private ZenroLor.BrironexLabel lblLogSet;
        private ZenroLor.BrironexLabel lblReadSnapShotSet;
        private System.Windows.Forms.TabPage TBRecompile;
        private ZenroLor.BrironexLabel lblReindexingSet;
        private ZenroLor.BrironexLabel lblRecompileSet;
        private ZenroLor.BrironexLabel lblAutoCloseSet1;
        private System.Windows.Forms.GroupBox GBLogs;
        private ZenroLor.BrironexCheckBox chkLogPrint;
        private ZenroLor.BrironexCheckBox chkLogBarcode;
        private ZenroLor.BrironexCheckBox chkLogMaster;
        private ZenroLor.BrironexCheckBox chkLogTransaction;
        private ZenroLor.BrironexCheckBox chkClearTranLog;
        private ZenroLor.BrironexLabel brironexLabel4;
        private ZenroLor.BrironexLabel brironexLabel2;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexLabel lblLogStatus;
        private ZenroLor.BrironexCheckBox chkLogStatus;
        private ZenroLor.BrironexLabel lblSpace;
        private ZenroLor.BrironexLabel lblClearLog;
        private ZenroLor.BrironexLabel lblAvailableSpace;
        private ZenroLor.BrironexCheckBox chkClearLog;
        private System.Windows.Forms.GroupBox GBCheckAndProcess;
        private ZenroLor.BrironexLabel brironexLabel1;
        private ZenroLor.BrironexCheckBox chkRecompile;
        private ZenroLor.BrironexTextBox txtQueriesHours;
        private ZenroLor.BrironexCheckBox chkQueries;
        private ZenroLor.BrironexCheckBox chkLocks;
        private ZenroLor.BrironexLabel lblIntegration;
        private ZenroLor.BrironexCheckBox chkRunIndexing;
        private ZenroLor.BrironexCheckBox chkIntegration;
        private System.Windows.Forms.GroupBox GBChangeSettings;
        private ZenroLor.BrironexLabel lblReadSnapshot;
        private ZenroLor.BrironexCheckBox chkReadSnapShot;
        private ZenroLor.BrironexTextBox txtSetFolder;
        private ZenroLor.BrironexTextBox txtDBAutoGrowth;
        private ZenroLor.BrironexCheckBox chkDBAutoClose;
        private ZenroLor.BrironexTextBox txtToBeMemory;
        private ZenroLor.BrironexLabel lblAutoClose;
        private ZenroLor.BrironexCheckBox chkAutoClose;
        private ZenroLor.BrironexLabel lblAutoGrowth;
        private ZenroLor.BrironexLabel lblPath;
        private ZenroLor.BrironexLabel lblMemory;
        private ZenroLor.BrironexCheckBox chkAutoGrowth;
        private ZenroLor.BrironexCheckBox chkTempPath;
        private ZenroLor.BrironexCheckBox chkMemory;
        private ZenroLor.BrironexTrueDbGridNew DBGLocks;
        private ZenroLor.BrironexTrueDbGridNew DBGQueries;
        private ZenroLor.BrironexTrueDbGridNew DBGChkConstraint;
        private System.Windows.Forms.TabPage TBDatabaseCheck;
        private ZenroLor.BrironexTrueDbGridNew DBGDBCCCheck;
    }
}
