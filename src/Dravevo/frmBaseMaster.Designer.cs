namespace Dravevo
{
    partial class frmBaseMaster
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseMaster));
            this.tsBase = new System.Windows.Forms.ToolStrip();
            this.tsbLocked = new ZenroLor.BrironexToolStripButton(this.components);
            this.tssLocked = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tssNew = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tssSave = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tssDelete = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tssPrint = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tssUndo = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveAsDraft = new System.Windows.Forms.ToolStripButton();
            this.tssSaveAsDraft = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRemark = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tssHelp = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSetcolumn = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbSaveGridLayOut = new System.Windows.Forms.ToolStripButton();
            this.tsbInfo = new System.Windows.Forms.ToolStripButton();
            this.tssExit = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.dgName = new ZenroLor.BrironexTrueDbGridNew();
            this.CTMSBaseMaster = new ZenroLor.BrironexContextMenuStrip(this.components);
            this.CTMSNew = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMEEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSSave = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSSaveAsDraft = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSExit = new System.Windows.Forms.ToolStripMenuItem();
            this.wsGuestUser1 = new wsTrekkerWinServices.wsGuestUser();
            this.errRemark = new ZenroLor.BrironexErrorProvider(this.components);
            this.dispHelp = new ZenroLor.BrironexDynamicHelp(this.components);
            this.tsBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            this.CTMSBaseMaster.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsBase
            // 
            this.tsBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLocked,
            this.tssLocked,
            this.tsbNew,
            this.tssNew,
            this.tsbSave,
            this.tssSave,
            this.tsbDelete,
            this.tssDelete,
            this.tsbPrint,
            this.toolStripSeparator1,
            this.tsbPreview,
            this.tssPrint,
            this.tsbUndo,
            this.tssUndo,
            this.tsbSaveAsDraft,
            this.tssSaveAsDraft,
            this.tsbRemark,
            this.toolStripSeparator2,
            this.tsbHelp,
            this.tssHelp,
            this.tsbSetcolumn,
            this.tsbSaveGridLayOut,
            this.tsbInfo,
            this.tssExit,
            this.tsbExit});
            this.tsBase.Location = new System.Drawing.Point(0, 0);
            this.tsBase.Name = "tsBase";
            this.tsBase.Size = new System.Drawing.Size(607, 25);
            this.tsBase.Stretch = true;
            this.tsBase.TabIndex = 18;
            this.tsBase.Text = "Base ToolStrip";
            // 
            // tsbLocked
            // 
            this.tsbLocked.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLocked.Image = ((System.Drawing.Image)(resources.GetObject("tsbLocked.Image")));
            this.tsbLocked.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLocked.Name = "tsbLocked";
            this.tsbLocked.Size = new System.Drawing.Size(23, 22);
            this.tsbLocked.Text = "Locked";
            // 
            // tssLocked
            // 
            this.tssLocked.Name = "tssLocked";
            this.tssLocked.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(48, 22);
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tssNew
            // 
            this.tssNew.Name = "tssNew";
            this.tssNew.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::Dravevo.Properties.Resources.Save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(54, 22);
            this.tsbSave.Text = "Save ";
            this.tsbSave.ToolTipText = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tssSave
            // 
            this.tssSave.Name = "tssSave";
            this.tssSave.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(58, 22);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tssDelete
            // 
            this.tssDelete.Name = "tssDelete";
            this.tssDelete.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::Dravevo.Properties.Resources.print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(49, 22);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.ToolTipText = " Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPreview
            // 
            this.tsbPreview.Image = global::Dravevo.Properties.Resources.print;
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(65, 22);
            this.tsbPreview.Text = "preView";
            this.tsbPreview.ToolTipText = "Print Preview";
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tssPrint
            // 
            this.tssPrint.Name = "tssPrint";
            this.tssPrint.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUndo
            // 
            this.tsbUndo.Image = global::Dravevo.Properties.Resources.UpArrow;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(101, 22);
            this.tsbUndo.Text = "cancel chAnges";
            this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
            // 
            // tssUndo
            // 
            this.tssUndo.Name = "tssUndo";
            this.tssUndo.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSaveAsDraft
            // 
            this.tsbSaveAsDraft.Image = global::Dravevo.Properties.Resources.@add;
            this.tsbSaveAsDraft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAsDraft.Name = "tsbSaveAsDraft";
            this.tsbSaveAsDraft.Size = new System.Drawing.Size(52, 22);
            this.tsbSaveAsDraft.Text = "Draft";
            this.tsbSaveAsDraft.ToolTipText = "save as dRaft";
            this.tsbSaveAsDraft.Click += new System.EventHandler(this.tsbSaveAsDraft_Click);
            // 
            // tssSaveAsDraft
            // 
            this.tssSaveAsDraft.Name = "tssSaveAsDraft";
            this.tssSaveAsDraft.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRemark
            // 
            this.tsbRemark.Image = global::Dravevo.Properties.Resources.document;
            this.tsbRemark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemark.Name = "tsbRemark";
            this.tsbRemark.Size = new System.Drawing.Size(23, 22);
            this.tsbRemark.ToolTipText = "Remarks";
            this.tsbRemark.MouseEnter += new System.EventHandler(this.tsbRemark_MouseEnter);
            this.tsbRemark.Click += new System.EventHandler(this.tsbRemark_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsbHelp
            // 
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(23, 22);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tssHelp
            // 
            this.tssHelp.Name = "tssHelp";
            this.tssHelp.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSetcolumn
            // 
            this.tsbSetcolumn.Image = global::Dravevo.Properties.Resources.order44;
            this.tsbSetcolumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetcolumn.Name = "tsbSetcolumn";
            this.tsbSetcolumn.Size = new System.Drawing.Size(97, 20);
            this.tsbSetcolumn.Text = "set Grid layout";
            this.tsbSetcolumn.Click += new System.EventHandler(this.tsbSetcolumn_Click);
            // 
            // tsbSaveGridLayOut
            // 
            this.tsbSaveGridLayOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveGridLayOut.Image = global::Dravevo.Properties.Resources.product41;
            this.tsbSaveGridLayOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveGridLayOut.Name = "tsbSaveGridLayOut";
            this.tsbSaveGridLayOut.Size = new System.Drawing.Size(23, 20);
            this.tsbSaveGridLayOut.Text = "Save Grid Layout";
            this.tsbSaveGridLayOut.Click += new System.EventHandler(this.tsbSaveGridLayOut_Click);
            // 
            // tsbInfo
            // 
            this.tsbInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbInfo.Image = global::Dravevo.Properties.Resources.Information___Asterisk;
            this.tsbInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInfo.Name = "tsbInfo";
            this.tsbInfo.Size = new System.Drawing.Size(23, 20);
            this.tsbInfo.Text = "Info";
            this.tsbInfo.Click += new System.EventHandler(this.tsbInfo_Click);
            // 
            // tssExit
            // 
            this.tssExit.Name = "tssExit";
            this.tssExit.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(45, 20);
            this.tsbExit.Text = "eXit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = true;
            this.dgName.AllowDelete = true;
            this.dgName.AllowDrag = true;
            this.dgName.AllowFilter = false;
            this.dgName.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgName.CellTipsDelay = 200;
            this.dgName.FilterBar = true;
            this.dgName.GroupByCaption = "Drag a column header here to group by that column";
            this.dgName.Images.Add(((System.Drawing.Image)(resources.GetObject("dgName.Images"))));
            this.dgName.Location = new System.Drawing.Point(3, 105);
            this.dgName.Name = "dgName";
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(598, 268);
            this.dgName.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgName.TabIndex = 17;
            this.dgName.Text = "c1TrueDBGrid1";
            this.dgName.WrapCellPointer = true;
            this.dgName.DoubleClick += new System.EventHandler(this.dgName_DoubleClick);
            this.dgName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgName_KeyUp);
            this.dgName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgName_MouseUp);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // CTMSBaseMaster
            // 
            this.CTMSBaseMaster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CTMSNew,
            this.CTMEEdit,
            this.CTMSSave,
            this.CTMSSaveAsDraft,
            this.CTMSUndo,
            this.CTMSDelete,
            this.CTMSPrint,
            this.CTMSPreview,
            this.CTMSHelp,
            this.CTMSExit});
            this.CTMSBaseMaster.Name = "CTMSBaseMaster";
            this.CTMSBaseMaster.Size = new System.Drawing.Size(142, 224);
            // 
            // CTMSNew
            // 
            this.CTMSNew.Name = "CTMSNew";
            this.CTMSNew.Size = new System.Drawing.Size(141, 22);
            this.CTMSNew.Text = "New";
            this.CTMSNew.Click += new System.EventHandler(this.CTMSNew_Click);
            // 
            // CTMEEdit
            // 
            this.CTMEEdit.Name = "CTMEEdit";
            this.CTMEEdit.Size = new System.Drawing.Size(141, 22);
            this.CTMEEdit.Text = "Edit";
            this.CTMEEdit.Click += new System.EventHandler(this.CTMEEdit_Click);
            // 
            // CTMSSave
            // 
            this.CTMSSave.Name = "CTMSSave";
            this.CTMSSave.Size = new System.Drawing.Size(141, 22);
            this.CTMSSave.Text = "Save";
            this.CTMSSave.Click += new System.EventHandler(this.CTMSSave_Click);
            // 
            // CTMSSaveAsDraft
            // 
            this.CTMSSaveAsDraft.Name = "CTMSSaveAsDraft";
            this.CTMSSaveAsDraft.Size = new System.Drawing.Size(141, 22);
            this.CTMSSaveAsDraft.Text = "Save As Draft";
            this.CTMSSaveAsDraft.Click += new System.EventHandler(this.CTMSSaveAsDraft_Click);
            // 
            // CTMSUndo
            // 
            this.CTMSUndo.Name = "CTMSUndo";
            this.CTMSUndo.Size = new System.Drawing.Size(141, 22);
            this.CTMSUndo.Text = "Undo";
            this.CTMSUndo.Click += new System.EventHandler(this.CTMSUndo_Click);
            // 
            // CTMSDelete
            // 
            this.CTMSDelete.Name = "CTMSDelete";
            this.CTMSDelete.Size = new System.Drawing.Size(141, 22);
            this.CTMSDelete.Text = "Delete";
            this.CTMSDelete.Click += new System.EventHandler(this.CTMSDelete_Click);
            // 
            // CTMSPrint
            // 
            this.CTMSPrint.Name = "CTMSPrint";
            this.CTMSPrint.Size = new System.Drawing.Size(141, 22);
            this.CTMSPrint.Text = "Print";
            this.CTMSPrint.Click += new System.EventHandler(this.CTMSPrint_Click);
            // 
            // CTMSPreview
            // 
            this.CTMSPreview.Name = "CTMSPreview";
            this.CTMSPreview.Size = new System.Drawing.Size(141, 22);
            this.CTMSPreview.Text = "Preview";
            this.CTMSPreview.Click += new System.EventHandler(this.CTMSPreview_Click);
            // 
            // CTMSHelp
            // 
            this.CTMSHelp.Name = "CTMSHelp";
            this.CTMSHelp.Size = new System.Drawing.Size(141, 22);
            this.CTMSHelp.Text = "Help";
            this.CTMSHelp.Click += new System.EventHandler(this.CTMSHelp_Click);
            // 
            // CTMSExit
            // 
            this.CTMSExit.Name = "CTMSExit";
            this.CTMSExit.Size = new System.Drawing.Size(141, 22);
            this.CTMSExit.Text = "Exit";
            this.CTMSExit.Click += new System.EventHandler(this.CTMSExit_Click);
            // 
            // errRemark
            // 
            this.errRemark.BlinkRate = 1000;
            this.errRemark.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errRemark.ContainerControl = this;
            this.errRemark.RightToLeft = true;
            // 
            // dispHelp
            // 
            this.dispHelp.HelpSource = "Information.chm";
            this.dispHelp.Location = new System.Drawing.Point(606, 25);
            this.dispHelp.Name = "dispHelp";
            this.dispHelp.Size = new System.Drawing.Size(1, 352);
            this.dispHelp.TabIndex = 19;
            // 
            // frmBaseMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(607, 377);
            this.Controls.Add(this.dispHelp);
            this.Controls.Add(this.tsBase);
            this.Controls.Add(this.dgName);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBaseMaster";
            this.Text = "frmBaseMaster";
            this.Load += new System.EventHandler(this.frmBaseMaster_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmBaseMaster_MouseUp);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBaseMaster_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBaseMaster_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaseMaster_KeyDown);
            this.tsBase.ResumeLayout(false);
            this.tsBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            this.CTMSBaseMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsBase;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripSeparator tssNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator tssSaveAsDraft;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripSeparator tssUndo;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator tssDelete;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPreview;
        private System.Windows.Forms.ToolStripSeparator tssPrint;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.ToolStripSeparator tssHelp;
        private System.Windows.Forms.ToolStripButton tsbExit;
        public ZenroLor.BrironexTrueDbGridNew dgName;
        private System.Windows.Forms.ToolStripSeparator tssSave;
        private System.Windows.Forms.ToolStripButton tsbSaveAsDraft;
        private ZenroLor.BrironexContextMenuStrip CTMSBaseMaster;
        private System.Windows.Forms.ToolStripMenuItem CTMSNew;
        private System.Windows.Forms.ToolStripMenuItem CTMSSave;
        private System.Windows.Forms.ToolStripMenuItem CTMSSaveAsDraft;
        private System.Windows.Forms.ToolStripMenuItem CTMSUndo;
        private System.Windows.Forms.ToolStripMenuItem CTMSDelete;
        private System.Windows.Forms.ToolStripMenuItem CTMSPrint;
        private System.Windows.Forms.ToolStripMenuItem CTMSPreview;
        private System.Windows.Forms.ToolStripMenuItem CTMSHelp;
        private System.Windows.Forms.ToolStripMenuItem CTMSExit;
        private System.Windows.Forms.ToolStripMenuItem CTMEEdit;
        private System.Windows.Forms.ToolStripButton tsbRemark;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbSaveGridLayOut;
        private ZenroLor.BrironexToolStripButton tsbSetcolumn;
        private System.Windows.Forms.ToolStripSeparator tssExit;
        internal wsTrekkerWinServices.wsGuestUser wsGuestUser1;
        public ZenroLor.BrironexErrorProvider errRemark;
        private ZenroLor.BrironexToolStripButton tsbLocked;
        private System.Windows.Forms.ToolStripSeparator tssLocked;
        private System.Windows.Forms.ToolStripButton tsbInfo;
        public ZenroLor.BrironexDynamicHelp dispHelp;
    }
}
