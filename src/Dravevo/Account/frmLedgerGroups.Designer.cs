using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Dravevo.Account
{
    partial class frmLedgerGroups
    {
        VelveMex.DataSets.dsAccountGrp dsAccountGrp;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblLedgerGrpName;
        private System.Windows.Forms.TextBox txtAccGrpName;
        private System.Windows.Forms.Label lblLedgerGroupNo;
        private System.Windows.Forms.TextBox txtAccGrpNo;
        private System.Windows.Forms.Label label2;
        private Label lblNatureOfGroup;
        private TreeView tvLedgerGroup;
        private ZenroLor.BrironexLabel lblSymbol2;
        private ZenroLor.BrironexLabel swilLabel2;
        private Custom_Controls.cboAccGroup cboMasterGroup;
        private ZenroLor.BrironexComboBox cboNatureOfGroup;
        private ZenroLor.BrironexCheckBox chkShowdetail;
        private ZenroLor.BrironexCheckBox chkNetCrDrBalanceForRpt;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private ZenroLor.BrironexComboBox cboMasterAccountGroupType;
        private ZenroLor.BrironexLabel lblMasterGroupType;
        private ZenroLor.BrironexTextBox txtSearch;

        wsTrekkerWinServices.wsAccGroupService objwsAccount = new wsTrekkerWinServices.wsAccGroupService();

        DataSet dsAccChild = new DataSet();
        DataSet dsAcc = new DataSet();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLedgerGroups));
            this.lblLedgerGrpName = new System.Windows.Forms.Label();
            this.txtAccGrpName = new System.Windows.Forms.TextBox();
            this.lblLedgerGroupNo = new System.Windows.Forms.Label();
            this.txtAccGrpNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNatureOfGroup = new System.Windows.Forms.Label();
            this.txtSearch = new ZenroLor.BrironexTextBox();
            this.tvLedgerGroup = new System.Windows.Forms.TreeView();
            this.lblSymbol2 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.cboMasterGroup = new Dravevo.Custom_Controls.cboAccGroup();
            this.cboNatureOfGroup = new ZenroLor.BrironexComboBox(this.components);
            this.chkShowdetail = new ZenroLor.BrironexCheckBox(this.components);
            this.chkNetCrDrBalanceForRpt = new ZenroLor.BrironexCheckBox(this.components);
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.lblMasterGroupType = new ZenroLor.BrironexLabel(this.components);
            this.cboMasterAccountGroupType = new ZenroLor.BrironexComboBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMasterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNatureOfGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMasterAccountGroupType)).BeginInit();
            this.SuspendLayout();
            // 
            // rbtnLock
            // 
            this.rbtnLock.Enabled = false;
            // 
            // rbtnSave
            // 
            this.rbtnSave.Enabled = false;
            // 
            // rbtnDelete
            // 
            this.rbtnDelete.Enabled = false;
            // 
            // rbnBase
            // 
            this.rbnBase.Margin = new System.Windows.Forms.Padding(4);
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.cboMasterAccountGroupType);
            this.gbBase.Controls.Add(this.lblMasterGroupType);
            this.gbBase.Controls.Add(this.chkNetCrDrBalanceForRpt);
            this.gbBase.Controls.Add(this.chkShowdetail);
            this.gbBase.Controls.Add(this.btnAutoGenerate);
            this.gbBase.Controls.Add(this.cboMasterGroup);
            this.gbBase.Controls.Add(this.cboNatureOfGroup);
            this.gbBase.Controls.Add(this.lblSymbol2);
            this.gbBase.Controls.Add(this.txtAccGrpNo);
            this.gbBase.Controls.Add(this.lblLedgerGroupNo);
            this.gbBase.Controls.Add(this.label2);
            this.gbBase.Controls.Add(this.lblNatureOfGroup);
            this.gbBase.Controls.Add(this.txtAccGrpName);
            this.gbBase.Controls.Add(this.swilLabel2);
            this.gbBase.Controls.Add(this.lblLedgerGrpName);
            this.gbBase.Size = new System.Drawing.Size(881, 537);
            this.gbBase.TabIndex = 0;
            // 
            // lblLedgerGrpName
            // 
            this.lblLedgerGrpName.AutoSize = true;
            this.lblLedgerGrpName.Location = new System.Drawing.Point(434, 222);
            this.lblLedgerGrpName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLedgerGrpName.Name = "lblLedgerGrpName";
            this.lblLedgerGrpName.Size = new System.Drawing.Size(95, 16);
            this.lblLedgerGrpName.TabIndex = 9;
            this.lblLedgerGrpName.Text = "Group Name";
            // 
            // txtAccGrpName
            // 
            this.txtAccGrpName.Location = new System.Drawing.Point(579, 222);
            this.txtAccGrpName.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccGrpName.MaxLength = 100;
            this.txtAccGrpName.Name = "txtAccGrpName";
            this.txtAccGrpName.Size = new System.Drawing.Size(281, 22);
            this.txtAccGrpName.TabIndex = 4;
            // 
            // lblLedgerGroupNo
            // 
            this.lblLedgerGroupNo.AutoSize = true;
            this.lblLedgerGroupNo.Location = new System.Drawing.Point(434, 249);
            this.lblLedgerGroupNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLedgerGroupNo.Name = "lblLedgerGroupNo";
            this.lblLedgerGroupNo.Size = new System.Drawing.Size(89, 16);
            this.lblLedgerGroupNo.TabIndex = 11;
            this.lblLedgerGroupNo.Text = "Group Alias";
            // 
            // txtAccGrpNo
            // 
            this.txtAccGrpNo.Location = new System.Drawing.Point(579, 251);
            this.txtAccGrpNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccGrpNo.MaxLength = 20;
            this.txtAccGrpNo.Name = "txtAccGrpNo";
            this.txtAccGrpNo.Size = new System.Drawing.Size(148, 22);
            this.txtAccGrpNo.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(434, 168);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Master Group";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(7, 164);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(411, 22);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            // 
            // tvLedgerGroup
            // 
            this.tvLedgerGroup.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tvLedgerGroup.Location = new System.Drawing.Point(7, 190);
            this.tvLedgerGroup.Margin = new System.Windows.Forms.Padding(4);
            this.tvLedgerGroup.Name = "tvLedgerGroup";
            this.tvLedgerGroup.Size = new System.Drawing.Size(411, 450);
            this.tvLedgerGroup.TabIndex = 1;
            this.tvLedgerGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLedgerGroup_AfterSelect);
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.swilLabel2.ForeColor = System.Drawing.Color.Red;
            this.swilLabel2.Location = new System.Drawing.Point(423, 222);
            this.swilLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(14, 17);
            this.swilLabel2.TabIndex = 99;
            this.swilLabel2.Text = "*";
            // 
            // cboMasterGroup
            // 
            this.cboMasterGroup.AddItemSeparator = ';';
            this.cboMasterGroup.AutoCompletion = true;
            this.cboMasterGroup.AutoDropDown = true;
            this.cboMasterGroup.Caption = "";
            this.cboMasterGroup.CaptionHeight = 17;
            this.cboMasterGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMasterGroup.CheckTextValidation = true;
            this.cboMasterGroup.ColumnCaptionHeight = 17;
            this.cboMasterGroup.ColumnFooterHeight = 17;
            this.cboMasterGroup.ContentHeight = 15;
            this.cboMasterGroup.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMasterGroup.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboMasterGroup.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMasterGroup.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMasterGroup.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMasterGroup.EditorHeight = 15;
            this.cboMasterGroup.FormattingEnabled = true;
            this.cboMasterGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("cboMasterGroup.Images"))));
            this.cboMasterGroup.IsAlias = false;
            this.cboMasterGroup.ItemHeight = 15;
            this.cboMasterGroup.LimitToList = true;
            this.cboMasterGroup.Location = new System.Drawing.Point(579, 164);
            this.cboMasterGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cboMasterGroup.MatchEntryTimeout = ((long)(2000));
            this.cboMasterGroup.MaxDropDownItems = ((short)(5));
            this.cboMasterGroup.MaxLength = 32767;
            this.cboMasterGroup.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMasterGroup.Name = "cboMasterGroup";
            this.cboMasterGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMasterGroup.SelectedItem = "";
            this.cboMasterGroup.Size = new System.Drawing.Size(281, 21);
            this.cboMasterGroup.SuperBack = true;
            this.cboMasterGroup.TabIndex = 2;
            this.cboMasterGroup.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(this.cboMasterGroup_DropDownClosed);
            this.cboMasterGroup.PropBag = resources.GetString("cboMasterGroup.PropBag");
            // 
            // lblNatureOfGroup
            // 
            this.lblNatureOfGroup.AutoSize = true;
            this.lblNatureOfGroup.Location = new System.Drawing.Point(434, 287);
            this.lblNatureOfGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNatureOfGroup.Name = "lblNatureOfGroup";
            this.lblNatureOfGroup.Size = new System.Drawing.Size(101, 16);
            this.lblNatureOfGroup.TabIndex = 19;
            this.lblNatureOfGroup.Text = "Nature Of Group";
            // 
            // cboNatureOfGroup
            // 
            this.cboNatureOfGroup.AddItemSeparator = ';';
            this.cboNatureOfGroup.AutoCompletion = true;
            this.cboNatureOfGroup.AutoDropDown = true;
            this.cboNatureOfGroup.Caption = "";
            this.cboNatureOfGroup.CaptionHeight = 17;
            this.cboNatureOfGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboNatureOfGroup.CheckTextValidation = true;
            this.cboNatureOfGroup.ColumnCaptionHeight = 17;
            this.cboNatureOfGroup.ColumnFooterHeight = 17;
            this.cboNatureOfGroup.ContentHeight = 15;
            this.cboNatureOfGroup.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboNatureOfGroup.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboNatureOfGroup.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboNatureOfGroup.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNatureOfGroup.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNatureOfGroup.EditorHeight = 15;
            this.cboNatureOfGroup.FormattingEnabled = true;
            this.cboNatureOfGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("cboNatureOfGroup.Images"))));
            this.cboNatureOfGroup.IsAlias = false;
            this.cboNatureOfGroup.ItemHeight = 15;
            this.cboNatureOfGroup.LimitToList = true;
            this.cboNatureOfGroup.Location = new System.Drawing.Point(579, 287);
            this.cboNatureOfGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cboNatureOfGroup.MatchEntryTimeout = ((long)(2000));
            this.cboNatureOfGroup.MaxDropDownItems = ((short)(5));
            this.cboNatureOfGroup.MaxLength = 32767;
            this.cboNatureOfGroup.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboNatureOfGroup.Name = "cboNatureOfGroup";
            this.cboNatureOfGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboNatureOfGroup.SelectedItem = "";
            this.cboNatureOfGroup.Size = new System.Drawing.Size(281, 21);
            this.cboNatureOfGroup.SuperBack = true;
            this.cboNatureOfGroup.TabIndex = 7;
            this.cboNatureOfGroup.PropBag = resources.GetString("cboNatureOfGroup.PropBag");
            // 
            // chkShowdetail
            // 
            this.chkShowdetail.AutoSize = true;
            this.chkShowdetail.Location = new System.Drawing.Point(425, 315);
            this.chkShowdetail.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowdetail.Name = "chkShowdetail";
            this.chkShowdetail.Size = new System.Drawing.Size(184, 20);
            this.chkShowdetail.TabIndex = 8;
            this.chkShowdetail.Text = "Show details in reports";
            this.chkShowdetail.UseVisualStyleBackColor = true;
            // 
            // chkNetCrDrBalanceForRpt
            // 
            this.chkNetCrDrBalanceForRpt.AutoSize = true;
            this.chkNetCrDrBalanceForRpt.Location = new System.Drawing.Point(609, 315);
            this.chkNetCrDrBalanceForRpt.Margin = new System.Windows.Forms.Padding(4);
            this.chkNetCrDrBalanceForRpt.Name = "chkNetCrDrBalanceForRpt";
            this.chkNetCrDrBalanceForRpt.Size = new System.Drawing.Size(184, 20);
            this.chkNetCrDrBalanceForRpt.TabIndex = 9;
            this.chkNetCrDrBalanceForRpt.Text = "Net Cr/Dr Balance For Reports";
            this.chkNetCrDrBalanceForRpt.UseVisualStyleBackColor = true;
            // 
            // btnAutoGenerate
            // 
            this.btnAutoGenerate.Location = new System.Drawing.Point(733, 247);
            this.btnAutoGenerate.Margin = new System.Windows.Forms.Padding(4);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(129, 31);
            this.btnAutoGenerate.TabIndex = 6;
            this.btnAutoGenerate.Text = "Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // lblMasterGroupType
            // 
            this.lblMasterGroupType.AutoSize = true;
            this.lblMasterGroupType.Location = new System.Drawing.Point(434, 195);
            this.lblMasterGroupType.Name = "lblMasterGroupType";
            this.lblMasterGroupType.Size = new System.Drawing.Size(141, 16);
            this.lblMasterGroupType.TabIndex = 100;
            this.lblMasterGroupType.Text = "Group Type";
            // 
            // cboMasterAccountGroupType
            // 
            this.cboMasterAccountGroupType.AddItemSeparator = ';';
            this.cboMasterAccountGroupType.AutoCompletion = true;
            this.cboMasterAccountGroupType.AutoDropDown = true;
            this.cboMasterAccountGroupType.Caption = "";
            this.cboMasterAccountGroupType.CaptionHeight = 17;
            this.cboMasterAccountGroupType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMasterAccountGroupType.CheckTextValidation = true;
            this.cboMasterAccountGroupType.ColumnCaptionHeight = 17;
            this.cboMasterAccountGroupType.ColumnFooterHeight = 17;
            this.cboMasterAccountGroupType.ContentHeight = 17;
            this.cboMasterAccountGroupType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMasterAccountGroupType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboMasterAccountGroupType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMasterAccountGroupType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMasterAccountGroupType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMasterAccountGroupType.EditorHeight = 17;
            this.cboMasterAccountGroupType.Enabled = true;
            this.cboMasterAccountGroupType.FormattingEnabled = true;
            this.cboMasterAccountGroupType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboMasterAccountGroupType.Images"))));
            this.cboMasterAccountGroupType.IsAlias = false;
            this.cboMasterAccountGroupType.ItemHeight = 15;
            this.cboMasterAccountGroupType.LimitToList = true;
            this.cboMasterAccountGroupType.Location = new System.Drawing.Point(579, 192);
            this.cboMasterAccountGroupType.MatchEntryTimeout = ((long)(2000));
            this.cboMasterAccountGroupType.MaxDropDownItems = ((short)(5));
            this.cboMasterAccountGroupType.MaxLength = 32767;
            this.cboMasterAccountGroupType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMasterAccountGroupType.Name = "cboMasterAccountGroupType";
            this.cboMasterAccountGroupType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMasterAccountGroupType.SelectedItem = "";
            this.cboMasterAccountGroupType.Size = new System.Drawing.Size(281, 23);
            this.cboMasterAccountGroupType.SuperBack = true;
            this.cboMasterAccountGroupType.TabIndex = 3;
            this.cboMasterAccountGroupType.PropBag = resources.GetString("cboMasterAccountGroupType.PropBag");
            // 
            // frmLedgerGroups
            // 
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(881, 650);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.tvLedgerGroup);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Shown += new System.EventHandler(this.frmLedgerGroups_Shown);
            this.Name = "frmLedgerGroups";
            this.Tag = "142";
            this.Text = "Ledger Groups";
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.txtSearch, 0);
            this.Controls.SetChildIndex(this.tvLedgerGroup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMasterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNatureOfGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMasterAccountGroupType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
