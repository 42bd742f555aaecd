using Dravevo.Custom_Controls;
namespace Dravevo.Purchase {
    partial class frmPrintOptionWindow {
        /// <summary>
        /// Required designer variable.
        /// </summary>


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        public System.Data.DataSet dsRibbonLayout = new System.Data.DataSet();
        private System.Data.DataTable dtColList = new System.Data.DataTable();
        public string RibbonLayoutXML = "";

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintOptionWindow));
            this.chkSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.dgColumnOption = new ZenroLor.BrironexTrueDbGridNew();
            this.btnRestoreDefault = new ZenroLor.BrironexButton(this.components);
            this.tvRibbon = new ZenroLor.BrironexTreeView(this.components);
            this.cboUserDefineForm = new Dravevo.Custom_Controls.cboUserDefineForm();
            this.lblUserDefineForm = new ZenroLor.BrironexLabel(this.components);
            this.btnRestoreCustom = new ZenroLor.BrironexButton(this.components);
            this.btnSetAsDefault = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgColumnOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserDefineForm)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(222, 6);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(229, 386);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(59, 33);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Save";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(229, 433);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(59, 33);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgColumnOption
            // 
            this.dgColumnOption.AllowAddNew = true;
            this.dgColumnOption.AllowColMove = false;
            this.dgColumnOption.AllowColSelect = false;
            this.dgColumnOption.AllowDelete = true;
            this.dgColumnOption.AllowFilter = false;
            this.dgColumnOption.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.dgColumnOption.AllowSort = false;
            this.dgColumnOption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgColumnOption.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgColumnOption.CellTipsDelay = 200;
            this.dgColumnOption.ColumnFooters = true;
            this.dgColumnOption.ExtendRightColumn = true;
            this.dgColumnOption.Images.Add(((System.Drawing.Image)(resources.GetObject("dgColumnOption.Images"))));
            this.dgColumnOption.Location = new System.Drawing.Point(3, 32);
            this.dgColumnOption.Name = "dgColumnOption";
            this.dgColumnOption.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgColumnOption.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgColumnOption.PreviewInfo.ZoomFactor = 75;
            this.dgColumnOption.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgColumnOption.PrintInfo.PageSettings")));
            this.dgColumnOption.Size = new System.Drawing.Size(288, 345);
            this.dgColumnOption.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgColumnOption.TabIndex = 4;
            this.dgColumnOption.Text = "dgReport";
            this.dgColumnOption.WrapCellPointer = true;
            this.dgColumnOption.PropBag = resources.GetString("dgColumnOption.PropBag");
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreDefault.Location = new System.Drawing.Point(5, 442);
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(163, 24);
            this.btnRestoreDefault.TabIndex = 2;
            this.btnRestoreDefault.Text = "&Restore System\'s Default";
            this.btnRestoreDefault.UseVisualStyleBackColor = true;
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // tvRibbon
            // 
            this.tvRibbon.Location = new System.Drawing.Point(4, 33);
            this.tvRibbon.Name = "tvRibbon";
            this.tvRibbon.Size = new System.Drawing.Size(285, 341);
            this.tvRibbon.TabIndex = 5;
            this.tvRibbon.Visible = false;
            this.tvRibbon.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvRibbon_AfterCheck);
            // 
            // cboUserDefineForm
            // 
            this.cboUserDefineForm.AddItemSeparator = ';';
            this.cboUserDefineForm.AutoCompletion = true;
            this.cboUserDefineForm.AutoDropDown = true;
            this.cboUserDefineForm.Caption = "";
            this.cboUserDefineForm.CaptionHeight = 17;
            this.cboUserDefineForm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboUserDefineForm.CheckTextValidation = true;
            this.cboUserDefineForm.ColumnCaptionHeight = 17;
            this.cboUserDefineForm.ColumnFooterHeight = 17;
            this.cboUserDefineForm.ContentHeight = 15;
            this.cboUserDefineForm.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboUserDefineForm.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.UseMaxSize;
            this.cboUserDefineForm.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboUserDefineForm.DropDownWidth = 600;
            this.cboUserDefineForm.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboUserDefineForm.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboUserDefineForm.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUserDefineForm.EditorHeight = 15;
            this.cboUserDefineForm.FormattingEnabled = true;
            this.cboUserDefineForm.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUserDefineForm.Images"))));
            this.cboUserDefineForm.IsAlias = false;
            this.cboUserDefineForm.ItemHeight = 15;
            this.cboUserDefineForm.LimitToList = true;
            this.cboUserDefineForm.Location = new System.Drawing.Point(95, 4);
            this.cboUserDefineForm.MatchEntryTimeout = ((long)(2000));
            this.cboUserDefineForm.MaxDropDownItems = ((short)(5));
            this.cboUserDefineForm.MaxLength = 32767;
            this.cboUserDefineForm.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboUserDefineForm.Name = "cboUserDefineForm";
            this.cboUserDefineForm.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboUserDefineForm.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUserDefineForm.SelectedItem = "";
            this.cboUserDefineForm.Size = new System.Drawing.Size(175, 21);
            this.cboUserDefineForm.SuperBack = true;
            this.cboUserDefineForm.TabIndex = 4;
            this.cboUserDefineForm.Visible = false;
            this.cboUserDefineForm.PropBag = resources.GetString("cboUserDefineForm.PropBag");
            // 
            // lblUserDefineForm
            // 
            this.lblUserDefineForm.AutoSize = true;
            this.lblUserDefineForm.Location = new System.Drawing.Point(2, 7);
            this.lblUserDefineForm.Name = "lblUserDefineForm";
            this.lblUserDefineForm.Size = new System.Drawing.Size(89, 13);
            this.lblUserDefineForm.TabIndex = 9;
            this.lblUserDefineForm.Text = "User Define Form";
            this.lblUserDefineForm.Visible = false;
            // 
            // btnRestoreCustom
            // 
            this.btnRestoreCustom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreCustom.Location = new System.Drawing.Point(5, 414);
            this.btnRestoreCustom.Name = "btnRestoreCustom";
            this.btnRestoreCustom.Size = new System.Drawing.Size(163, 24);
            this.btnRestoreCustom.TabIndex = 10;
            this.btnRestoreCustom.Text = "Restore Cus&tom Default";
            this.btnRestoreCustom.UseVisualStyleBackColor = true;
            this.btnRestoreCustom.Click += new System.EventHandler(this.btnRestoreCustom_Click);
            // 
            // btnSetAsDefault
            // 
            this.btnSetAsDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetAsDefault.Location = new System.Drawing.Point(5, 386);
            this.btnSetAsDefault.Name = "btnSetAsDefault";
            this.btnSetAsDefault.Size = new System.Drawing.Size(163, 24);
            this.btnSetAsDefault.TabIndex = 11;
            this.btnSetAsDefault.Text = "Set As &Default For All Users";
            this.btnSetAsDefault.UseVisualStyleBackColor = true;
            this.btnSetAsDefault.Click += new System.EventHandler(this.btnSetAsDefault_Click);
            // 
            // frmPrintOptionWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(295, 472);
            this.Controls.Add(this.btnSetAsDefault);
            this.Controls.Add(this.btnRestoreCustom);
            this.Controls.Add(this.lblUserDefineForm);
            this.Controls.Add(this.tvRibbon);
            this.Controls.Add(this.btnRestoreDefault);
            this.Controls.Add(this.dgColumnOption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.cboUserDefineForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimizeBox = false;
            this.Name = "frmPrintOptionWindow";
            this.Text = "Print Option";
            this.Load += new System.EventHandler(this.frmPrintOptionWindow_Load);
            this.Shown += new System.EventHandler(this.frmPrintOptionWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgColumnOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserDefineForm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexCheckBox chkSelectAll;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexButton btnCancel;
        public ZenroLor.BrironexTrueDbGridNew dgColumnOption;
        private ZenroLor.BrironexButton btnRestoreDefault;
        private ZenroLor.BrironexTreeView tvRibbon;
        public cboUserDefineForm cboUserDefineForm;
        private ZenroLor.BrironexLabel lblUserDefineForm;
        private ZenroLor.BrironexButton btnRestoreCustom;
        private ZenroLor.BrironexButton btnSetAsDefault;
    }
}
