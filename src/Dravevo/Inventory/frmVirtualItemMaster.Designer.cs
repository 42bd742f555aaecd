namespace Dravevo.Inventory
{
    partial class frmVirtualItemMaster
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
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVirtualItemMaster));
        	C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
        	C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
        	C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
        	C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
        	C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
        	C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
        	C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
        	C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
        	this.dgVirtualItmDtl = new ZenroLor.BrironexTrueDbGridNew();
        	this.ddProduct = new Dravevo.Custom_Controls.ddProductList();
        	this.cboVirtualItem = new ZenroLor.BrironexComboBox(this.components);
        	this.lblSymbol = new ZenroLor.BrironexLabel(this.components);
        	this.lblVirtualItem = new ZenroLor.BrironexLabel(this.components);
        	((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
        	this.gbBase.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dgVirtualItmDtl)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.cboVirtualItem)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// gbBase
        	// 
        	this.gbBase.Controls.Add(this.ddProduct);
        	this.gbBase.Size = new System.Drawing.Size(560, 438);
        	// 
        	// dgVirtualItmDtl
        	// 
        	this.dgVirtualItmDtl.AllowAddNew = true;
        	this.dgVirtualItmDtl.AllowDelete = true;
        	this.dgVirtualItmDtl.AllowFilter = false;
        	this.dgVirtualItmDtl.AllowSort = false;
        	this.dgVirtualItmDtl.CaptionHeight = 17;
        	this.dgVirtualItmDtl.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
        	this.dgVirtualItmDtl.CellTipsDelay = 200;
        	this.dgVirtualItmDtl.ColumnFooters = true;
        	this.dgVirtualItmDtl.GroupByCaption = "Drag a column header here to group by that column";
        	this.dgVirtualItmDtl.Images.Add(((System.Drawing.Image)(resources.GetObject("dgVirtualItmDtl.Images"))));
        	this.dgVirtualItmDtl.Location = new System.Drawing.Point(6, 196);
        	this.dgVirtualItmDtl.Margin = new System.Windows.Forms.Padding(4);
        	this.dgVirtualItmDtl.Name = "dgVirtualItmDtl";
        	this.dgVirtualItmDtl.PreviewInfo.Location = new System.Drawing.Point(0, 0);
        	this.dgVirtualItmDtl.PreviewInfo.Size = new System.Drawing.Size(0, 0);
        	this.dgVirtualItmDtl.PreviewInfo.ZoomFactor = 75;
        	this.dgVirtualItmDtl.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgVirtualItmDtl.PrintInfo.PageSettings")));
        	this.dgVirtualItmDtl.RowHeight = 15;
        	this.dgVirtualItmDtl.Size = new System.Drawing.Size(548, 233);
        	this.dgVirtualItmDtl.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
        	this.dgVirtualItmDtl.TabIndex = 1;
        	this.dgVirtualItmDtl.Text = "c1TrueDBGrid1";
        	this.dgVirtualItmDtl.WrapCellPointer = true;
        	this.dgVirtualItmDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgVirtualItmDtl_AfterColumnUpdate);
        	this.dgVirtualItmDtl.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgVirtualItmDtl_BeforeColumnEdit);
        	this.dgVirtualItmDtl.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgVirtualItmDtl_BeforeColumnUpdate);
        	this.dgVirtualItmDtl.PropBag = resources.GetString("dgVirtualItmDtl.PropBag");
        	// 
        	// ddProduct
        	// 
        	this.ddProduct.AllowColMove = false;
        	this.ddProduct.AllowColSelect = false;
        	this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
        	this.ddProduct.AlternatingRows = false;
        	this.ddProduct.CaptionHeight = 17;
        	this.ddProduct.CaptionStyle = style1;
        	this.ddProduct.ColumnCaptionHeight = 17;
        	this.ddProduct.ColumnFooterHeight = 17;
        	this.ddProduct.DisplayMember = "NameToDisplay";
        	this.ddProduct.EvenRowStyle = style2;
        	this.ddProduct.ExtendRightColumn = true;
        	this.ddProduct.FetchRowStyles = false;
        	this.ddProduct.FooterStyle = style3;
        	this.ddProduct.HeadingStyle = style4;
        	this.ddProduct.HighLightRowStyle = style5;
        	this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
        	this.ddProduct.LimitToList = true;
        	this.ddProduct.Location = new System.Drawing.Point(12, 235);
        	this.ddProduct.Margin = new System.Windows.Forms.Padding(4);
        	this.ddProduct.MinimumSize = new System.Drawing.Size(2, 123);
        	this.ddProduct.Name = "ddProduct";
        	this.ddProduct.OddRowStyle = style6;
        	this.ddProduct.RecordSelectorStyle = style7;
        	this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
        	this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
        	this.ddProduct.RowHeight = 15;
        	this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
        	this.ddProduct.ScrollTips = false;
        	this.ddProduct.Size = new System.Drawing.Size(496, 194);
        	this.ddProduct.Style = style8;
        	this.ddProduct.TabIndex = 2;
        	this.ddProduct.TabStop = false;
        	this.ddProduct.Text = "c1TrueDBDropdown1";
        	this.ddProduct.ValueMember = "PKProdID";
        	this.ddProduct.ValueTranslate = true;
        	this.ddProduct.Visible = false;
        	this.ddProduct.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
        	this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");
        	// 
        	// cboVirtualItem
        	// 
        	this.cboVirtualItem.AddItemSeparator = ';';
        	this.cboVirtualItem.AutoCompletion = true;
        	this.cboVirtualItem.AutoDropDown = true;
        	this.cboVirtualItem.Caption = "";
        	this.cboVirtualItem.CaptionHeight = 17;
        	this.cboVirtualItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        	this.cboVirtualItem.CheckTextValidation = true;
        	this.cboVirtualItem.ColumnCaptionHeight = 17;
        	this.cboVirtualItem.ColumnFooterHeight = 17;
        	this.cboVirtualItem.ColumnHeaders = false;
        	this.cboVirtualItem.ContentHeight = 15;
        	this.cboVirtualItem.DeadAreaBackColor = System.Drawing.Color.Empty;
        	this.cboVirtualItem.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
        	this.cboVirtualItem.EditorBackColor = System.Drawing.SystemColors.Window;
        	this.cboVirtualItem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.cboVirtualItem.EditorForeColor = System.Drawing.SystemColors.WindowText;
        	this.cboVirtualItem.EditorHeight = 15;
        	this.cboVirtualItem.FormattingEnabled = true;
        	this.cboVirtualItem.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVirtualItem.Images"))));
        	this.cboVirtualItem.IsAlias = false;
        	this.cboVirtualItem.ItemHeight = 15;
        	this.cboVirtualItem.LimitToList = true;
        	this.cboVirtualItem.Location = new System.Drawing.Point(109, 162);
        	this.cboVirtualItem.Margin = new System.Windows.Forms.Padding(4);
        	this.cboVirtualItem.MatchEntryTimeout = ((long)(2000));
        	this.cboVirtualItem.MaxDropDownItems = ((short)(5));
        	this.cboVirtualItem.MaxLength = 32767;
        	this.cboVirtualItem.MouseCursor = System.Windows.Forms.Cursors.Default;
        	this.cboVirtualItem.Name = "cboVirtualItem";
        	this.cboVirtualItem.RowSubDividerColor = System.Drawing.Color.DarkGray;
        	this.cboVirtualItem.SelectedItem = "";
        	this.cboVirtualItem.Size = new System.Drawing.Size(438, 21);
        	this.cboVirtualItem.SuperBack = true;
        	this.cboVirtualItem.TabIndex = 199;
        	this.cboVirtualItem.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboVirtualItem_ValueChange);
        	this.cboVirtualItem.PropBag = resources.GetString("cboVirtualItem.PropBag");
        	// 
        	// lblSymbol
        	// 
        	this.lblSymbol.AutoSize = true;
        	this.lblSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblSymbol.ForeColor = System.Drawing.Color.Red;
        	this.lblSymbol.Location = new System.Drawing.Point(6, 164);
        	this.lblSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblSymbol.Name = "lblSymbol";
        	this.lblSymbol.Size = new System.Drawing.Size(12, 13);
        	this.lblSymbol.TabIndex = 200;
        	this.lblSymbol.Text = "*";
        	// 
        	// lblVirtualItem
        	// 
        	this.lblVirtualItem.AutoSize = true;
        	this.lblVirtualItem.Location = new System.Drawing.Point(16, 164);
        	this.lblVirtualItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblVirtualItem.Name = "lblVirtualItem";
        	this.lblVirtualItem.Size = new System.Drawing.Size(85, 16);
        	this.lblVirtualItem.TabIndex = 201;
        	this.lblVirtualItem.Text = "Virtual Item";
        	// 
        	// frmVirtualItemMaster
        	// 
        	this.slBase.SetAutoResize(this, false);
        	this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        	this.ClientSize = new System.Drawing.Size(560, 438);
        	this.Controls.Add(this.cboVirtualItem);
        	this.Controls.Add(this.lblSymbol);
        	this.Controls.Add(this.lblVirtualItem);
        	this.Controls.Add(this.dgVirtualItmDtl);
        	this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
        	this.Name = "frmVirtualItemMaster";
        	this.Tag = "146";
        	this.Text = "Virtual Item Master";
        	this.Controls.SetChildIndex(this.gbBase, 0);
        	this.Controls.SetChildIndex(this.rbnBase, 0);
        	this.Controls.SetChildIndex(this.dgVirtualItmDtl, 0);
        	this.Controls.SetChildIndex(this.lblVirtualItem, 0);
        	this.Controls.SetChildIndex(this.lblSymbol, 0);
        	this.Controls.SetChildIndex(this.cboVirtualItem, 0);
        	((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
        	this.gbBase.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.dgVirtualItmDtl)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.cboVirtualItem)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        #endregion

        protected ZenroLor.BrironexTrueDbGridNew dgVirtualItmDtl;
        private Dravevo.Custom_Controls.ddProductList ddProduct;
        private ZenroLor.BrironexComboBox cboVirtualItem;
        private ZenroLor.BrironexLabel lblSymbol;
        protected ZenroLor.BrironexLabel lblVirtualItem;
    }
}
