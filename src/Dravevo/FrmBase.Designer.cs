namespace Dravevo
{
    partial class FrmBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton tsbLocked;
        private System.Windows.Forms.ToolStripButton tsbInfo;
        private System.Windows.Forms.ToolStripButton tsbPrintOption;
        public ZenroLor.BrironexDynamicHelp dispHelp;
        public System.Windows.Forms.ToolStripButton tsbSave;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBase));
            this.CTMSBaseFrm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CTMSNew = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSSave = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSSaveAsDraft = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSBrowse = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSFind = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.CTMSEXit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tsBase = new System.Windows.Forms.ToolStrip();
            this.tsbLocked = new System.Windows.Forms.ToolStripButton();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tssNew = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tssSave = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tssdPrint = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tssPrintPreview = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tssDelete = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBrowse = new System.Windows.Forms.ToolStripButton();
            this.tssBrowse = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tssUndo = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveAsDraft = new System.Windows.Forms.ToolStripButton();
            this.tssSaveAsDraft = new System.Windows.Forms.ToolStripSeparator();
            this.tsbConvertToDraft = new System.Windows.Forms.ToolStripButton();
            this.tssConvertToDraft = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.tssCancel = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRecall = new System.Windows.Forms.ToolStripButton();
            this.tssRecall = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenVoucher = new System.Windows.Forms.ToolStripButton();
            this.tssOpenVoucher = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRemark = new System.Windows.Forms.ToolStripButton();
            this.tssRemark = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFind = new System.Windows.Forms.ToolStripButton();
            this.tssFind = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintOption = new System.Windows.Forms.ToolStripButton();
            this.tssPrintOption = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSetGridLayout = new System.Windows.Forms.ToolStripButton();
            this.tssSetGridLayout = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSetColumns = new System.Windows.Forms.ToolStripButton();
            this.tssRestoreGridFocus = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tssHelp = new System.Windows.Forms.ToolStripSeparator();
            this.tsbInfo = new System.Windows.Forms.ToolStripButton();
            this.tssExit = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.errRemark = new ZenroLor.BrironexErrorProvider(this.components);
            this.dispHelp = new ZenroLor.BrironexDynamicHelp(this.components);
            this.CTMSBaseFrm.SuspendLayout();
            this.tsBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // CTMSBaseFrm
            // 
            this.CTMSBaseFrm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CTMSNew,
            this.CTMSSave,
            this.CTMSSaveAsDraft,
            this.CTMSUndo,
            this.CTMSDelete,
            this.CTMSBrowse,
            this.CTMSFind,
            this.CTMSPrint,
            this.CTMSPreview,
            this.CTMSHelp,
            this.CTMSEXit});
            this.CTMSBaseFrm.Name = "CTMSBaseFrm";
            this.CTMSBaseFrm.Size = new System.Drawing.Size(142, 246);
            // 
            // CTMSNew
            // 
            this.CTMSNew.Name = "CTMSNew";
            this.CTMSNew.Size = new System.Drawing.Size(141, 22);
            this.CTMSNew.Text = "New";
            this.CTMSNew.Click += new System.EventHandler(this.CTMSNew_Click);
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
            // CTMSBrowse
            // 
            this.CTMSBrowse.Name = "CTMSBrowse";
            this.CTMSBrowse.Size = new System.Drawing.Size(141, 22);
            this.CTMSBrowse.Text = "Browse";
            this.CTMSBrowse.Click += new System.EventHandler(this.CTMSBrowse_Click);
            // 
            // CTMSFind
            // 
            this.CTMSFind.Name = "CTMSFind";
            this.CTMSFind.Size = new System.Drawing.Size(141, 22);
            this.CTMSFind.Text = "Find";
            this.CTMSFind.Click += new System.EventHandler(this.CTMSFind_Click);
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
            // CTMSEXit
            // 
            this.CTMSEXit.Name = "CTMSEXit";
            this.CTMSEXit.Size = new System.Drawing.Size(141, 22);
            this.CTMSEXit.Text = "Exit";
            this.CTMSEXit.Click += new System.EventHandler(this.CTMSEXit_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tsBase
            // 
            this.tsBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLocked,
            this.tsbNew,
            this.tssNew,
            this.tsbSave,
            this.tssSave,
            this.tsbPrint,
            this.tssdPrint,
            this.tsbPreview,
            this.tssPrintPreview,
            this.tsbDelete,
            this.tssDelete,
            this.tsbBrowse,
            this.tssBrowse,
            this.tsbUndo,
            this.tssUndo,
            this.tsbSaveAsDraft,
            this.tssSaveAsDraft,
            this.tsbConvertToDraft,
            this.tssConvertToDraft,
            this.tsbCancel,
            this.tssCancel,
            this.tsbRecall,
            this.tssRecall,
            this.tsbOpenVoucher,
            this.tssOpenVoucher,
            this.tsbRemark,
            this.tssRemark,
            this.tsbFind,
            this.tssFind,
            this.tsbPrintOption,
            this.tssPrintOption,
            this.tsbSetGridLayout,
            this.tssSetGridLayout,
            this.tsbSetColumns,
            this.tssRestoreGridFocus,
            this.tsbCopy,
            this.tsbHelp,
            this.tssHelp,
            this.tsbInfo,
            this.tssExit,
            this.tsbExit});
            this.tsBase.Location = new System.Drawing.Point(0, 0);
            this.tsBase.Name = "tsBase";
            this.tsBase.Size = new System.Drawing.Size(603, 25);
            this.tsBase.Stretch = true;
            this.tsBase.TabIndex = 99999;
            this.tsBase.TabStop = true;
            this.tsBase.Text = "Base ToolStrip";
            // 
            // tsbLocked
            // 
            this.tsbLocked.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLocked.Image = global::Dravevo.Properties.Resources.Lock2;
            this.tsbLocked.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLocked.Name = "tsbLocked";
            this.tsbLocked.Size = new System.Drawing.Size(23, 22);
            this.tsbLocked.Text = "Locked";
            this.tsbLocked.Click += new System.EventHandler(this.tsbLocked_Click);
            // 
            // tsbNew
            // 
            this.tsbNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // tsbPrint
            // 
            this.tsbPrint.Image = global::Dravevo.Properties.Resources.print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(49, 22);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tssdPrint
            // 
            this.tssdPrint.Name = "tssdPrint";
            this.tssdPrint.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPreview
            // 
            this.tsbPreview.Image = global::Dravevo.Properties.Resources.PPT_filetype;
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(65, 22);
            this.tsbPreview.Text = "preView";
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tssPrintPreview
            // 
            this.tssPrintPreview.Name = "tssPrintPreview";
            this.tssPrintPreview.Size = new System.Drawing.Size(6, 25);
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
            // tsbBrowse
            // 
            this.tsbBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsbBrowse.Image")));
            this.tsbBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBrowse.Name = "tsbBrowse";
            this.tsbBrowse.Size = new System.Drawing.Size(62, 22);
            this.tsbBrowse.Text = "Browse";
            this.tsbBrowse.Click += new System.EventHandler(this.tsbBrowse_Click);
            // 
            // tssBrowse
            // 
            this.tssBrowse.Name = "tssBrowse";
            this.tssBrowse.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUndo
            // 
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Image = global::Dravevo.Properties.Resources.UpArrow;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(23, 22);
            this.tsbUndo.Text = "cAncel changes";
            this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
            // 
            // tssUndo
            // 
            this.tssUndo.Name = "tssUndo";
            this.tssUndo.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSaveAsDraft
            // 
            this.tsbSaveAsDraft.Image = global::Dravevo.Properties.Resources.add;
            this.tsbSaveAsDraft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAsDraft.Name = "tsbSaveAsDraft";
            this.tsbSaveAsDraft.Size = new System.Drawing.Size(54, 22);
            this.tsbSaveAsDraft.Text = "dRaft";
            this.tsbSaveAsDraft.ToolTipText = "Save as Draft";
            this.tsbSaveAsDraft.Click += new System.EventHandler(this.tsbSaveAsDraft_Click);
            // 
            // tssSaveAsDraft
            // 
            this.tssSaveAsDraft.Name = "tssSaveAsDraft";
            this.tssSaveAsDraft.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbConvertToDraft
            // 
            this.tsbConvertToDraft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbConvertToDraft.Image = global::Dravevo.Properties.Resources.carro_de_comida;
            this.tsbConvertToDraft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbConvertToDraft.Name = "tsbConvertToDraft";
            this.tsbConvertToDraft.Size = new System.Drawing.Size(23, 22);
            this.tsbConvertToDraft.Text = "ConvertToDraft";
            this.tsbConvertToDraft.Click += new System.EventHandler(this.tsbConvertToDraft_Click);
            // 
            // tssConvertToDraft
            // 
            this.tssConvertToDraft.Name = "tssConvertToDraft";
            this.tssConvertToDraft.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCancel
            // 
            this.tsbCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCancel.Image = global::Dravevo.Properties.Resources.Cancel;
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(23, 22);
            this.tsbCancel.Text = "Cancel";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // tssCancel
            // 
            this.tssCancel.Name = "tssCancel";
            this.tssCancel.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRecall
            // 
            this.tsbRecall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRecall.Image = global::Dravevo.Properties.Resources.DownArrow;
            this.tsbRecall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecall.Name = "tsbRecall";
            this.tsbRecall.Size = new System.Drawing.Size(23, 22);
            this.tsbRecall.Text = "Recall As Draft";
            this.tsbRecall.Click += new System.EventHandler(this.tsbSaveAsDraft_Click);
            // 
            // tssRecall
            // 
            this.tssRecall.Name = "tssRecall";
            this.tssRecall.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOpenVoucher
            // 
            this.tsbOpenVoucher.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenVoucher.Image = global::Dravevo.Properties.Resources.PPT_filetype;
            this.tsbOpenVoucher.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenVoucher.Name = "tsbOpenVoucher";
            this.tsbOpenVoucher.Size = new System.Drawing.Size(23, 20);
            this.tsbOpenVoucher.Text = "open voUcher";
            this.tsbOpenVoucher.Click += new System.EventHandler(this.tsbOpenVoucher_Click);
            // 
            // tssOpenVoucher
            // 
            this.tssOpenVoucher.Name = "tssOpenVoucher";
            this.tssOpenVoucher.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRemark
            // 
            this.tsbRemark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemark.Image = global::Dravevo.Properties.Resources.document;
            this.tsbRemark.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemark.Name = "tsbRemark";
            this.tsbRemark.Size = new System.Drawing.Size(23, 20);
            this.tsbRemark.Text = "Remarks";
            this.tsbRemark.ToolTipText = "Remarks";
            this.tsbRemark.Click += new System.EventHandler(this.tsbRemark_Click);
            this.tsbRemark.MouseEnter += new System.EventHandler(this.tsbRemark_MouseEnter);
            // 
            // tssRemark
            // 
            this.tssRemark.Name = "tssRemark";
            this.tssRemark.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbFind
            // 
            this.tsbFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFind.Image = global::Dravevo.Properties.Resources.search;
            this.tsbFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFind.Name = "tsbFind";
            this.tsbFind.Size = new System.Drawing.Size(23, 20);
            this.tsbFind.Text = "Find";
            this.tsbFind.ToolTipText = "Find";
            this.tsbFind.Click += new System.EventHandler(this.tsbFind_Click);
            // 
            // tssFind
            // 
            this.tssFind.Name = "tssFind";
            this.tssFind.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPrintOption
            // 
            this.tsbPrintOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrintOption.Image")));
            this.tsbPrintOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintOption.Name = "tsbPrintOption";
            this.tsbPrintOption.Size = new System.Drawing.Size(23, 20);
            this.tsbPrintOption.Text = "printOption";
            this.tsbPrintOption.Click += new System.EventHandler(this.tsbPrintOption_Click);
            // 
            // tssPrintOption
            // 
            this.tssPrintOption.Name = "tssPrintOption";
            this.tssPrintOption.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSetGridLayout
            // 
            this.tsbSetGridLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSetGridLayout.Image = global::Dravevo.Properties.Resources.product3;
            this.tsbSetGridLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetGridLayout.Name = "tsbSetGridLayout";
            this.tsbSetGridLayout.Size = new System.Drawing.Size(23, 20);
            this.tsbSetGridLayout.Text = "Save Layout";
            this.tsbSetGridLayout.Click += new System.EventHandler(this.tsbSetGridLayout_Click);
            // 
            // tssSetGridLayout
            // 
            this.tssSetGridLayout.Name = "tssSetGridLayout";
            this.tssSetGridLayout.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSetColumns
            // 
            this.tsbSetColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSetColumns.Image = global::Dravevo.Properties.Resources.order41;
            this.tsbSetColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetColumns.Name = "tsbSetColumns";
            this.tsbSetColumns.Size = new System.Drawing.Size(23, 20);
            this.tsbSetColumns.Text = "set Grid layout";
            this.tsbSetColumns.Click += new System.EventHandler(this.tsbSetColumns_Click);
            // 
            // tssRestoreGridFocus
            // 
            this.tssRestoreGridFocus.Name = "tssRestoreGridFocus";
            this.tssRestoreGridFocus.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCopy
            // 
            this.tsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCopy.Image = global::Dravevo.Properties.Resources.New1;
            this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopy.Name = "tsbCopy";
            this.tsbCopy.Size = new System.Drawing.Size(23, 20);
            this.tsbCopy.Text = "copY to new";
            this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(23, 20);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tssHelp
            // 
            this.tssHelp.Name = "tssHelp";
            this.tssHelp.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbInfo
            // 
            this.tsbInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbInfo.Image = global::Dravevo.Properties.Resources.Information___Asterisk;
            this.tsbInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInfo.Name = "tsbInfo";
            this.tsbInfo.Size = new System.Drawing.Size(23, 20);
            this.tsbInfo.Text = "Information";
            this.tsbInfo.Click += new System.EventHandler(this.tsbinfo_Click);
            // 
            // tssExit
            // 
            this.tssExit.Name = "tssExit";
            this.tssExit.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(23, 20);
            this.tsbExit.Text = "Exit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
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
            this.dispHelp.Location = new System.Drawing.Point(602, 25);
            this.dispHelp.Name = "dispHelp";
            this.dispHelp.Size = new System.Drawing.Size(1, 445);
            this.dispHelp.TabIndex = 100000;
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(603, 470);
            this.Controls.Add(this.dispHelp);
            this.Controls.Add(this.tsBase);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmBase";
            this.Text = "Set Column";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBase_FormClosing);
            this.Load += new System.EventHandler(this.FrmBase_Load);
            this.Shown += new System.EventHandler(this.FrmBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBase_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmBase_KeyUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmBase_MouseUp);
            this.CTMSBaseFrm.ResumeLayout(false);
            this.tsBase.ResumeLayout(false);
            this.tsBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
