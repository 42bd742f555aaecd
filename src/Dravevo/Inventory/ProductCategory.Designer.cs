namespace Dravevo.Inventory
{
    partial class ProductCategory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCategory));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style9 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style10 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style11 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style12 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style13 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style14 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style15 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style16 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style17 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style18 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style19 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style20 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style21 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style22 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style23 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style24 = new C1.Win.C1TrueDBGrid.Style();
            this.ddPurchaseTax = new Dravevo.Custom_Controls.ddTaxCode();
            this.ddSalesTax = new Dravevo.Custom_Controls.ddTaxCode();
            this.ddCategoryGroup = new Dravevo.Custom_Controls.ddCategoryGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPurchaseTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSalesTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCategoryGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1004, 473);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Controls.Add(this.ddCategoryGroup);
            this.gbBase.Controls.Add(this.ddSalesTax);
            this.gbBase.Controls.Add(this.ddPurchaseTax);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            this.gbBase.Controls.SetChildIndex(this.ddPurchaseTax, 0);
            this.gbBase.Controls.SetChildIndex(this.ddSalesTax, 0);
            this.gbBase.Controls.SetChildIndex(this.ddCategoryGroup, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddPurchaseTax
            // 
            this.ddPurchaseTax.AllowColMove = true;
            this.ddPurchaseTax.AllowColSelect = true;
            this.ddPurchaseTax.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddPurchaseTax.AlternatingRows = false;
            this.ddPurchaseTax.CaptionHeight = 17;
            this.ddPurchaseTax.CaptionStyle = style1;
            this.ddPurchaseTax.ColumnCaptionHeight = 17;
            this.ddPurchaseTax.ColumnFooterHeight = 17;
            this.ddPurchaseTax.EvenRowStyle = style2;
            this.ddPurchaseTax.FetchRowStyles = false;
            this.ddPurchaseTax.FooterStyle = style3;
            this.ddPurchaseTax.HeadingStyle = style4;
            this.ddPurchaseTax.HighLightRowStyle = style5;
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images1"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images2"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images3"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images4"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images5"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images6"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images7"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images8"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images9"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images10"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images11"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images12"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images13"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images14"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images15"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images16"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images17"))));
            this.ddPurchaseTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPurchaseTax.Images18"))));
            this.ddPurchaseTax.LimitToList = true;
            this.ddPurchaseTax.Location = new System.Drawing.Point(617, 153);
            this.ddPurchaseTax.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddPurchaseTax.Name = "ddPurchaseTax";
            this.ddPurchaseTax.OddRowStyle = style6;
            this.ddPurchaseTax.RecordSelectorStyle = style7;
            this.ddPurchaseTax.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddPurchaseTax.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddPurchaseTax.RowHeight = 15;
            this.ddPurchaseTax.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddPurchaseTax.ScrollTips = false;
            this.ddPurchaseTax.Size = new System.Drawing.Size(142, 150);
            this.ddPurchaseTax.Style = style8;
            this.ddPurchaseTax.TabIndex = 1;
            this.ddPurchaseTax.Text = "swilDropDown1";
            this.ddPurchaseTax.ValueTranslate = true;
            this.ddPurchaseTax.Visible = false;
            this.ddPurchaseTax.PropBag = resources.GetString("ddPurchaseTax.PropBag");
            // 
            // ddSalesTax
            // 
            this.ddSalesTax.AllowColMove = true;
            this.ddSalesTax.AllowColSelect = true;
            this.ddSalesTax.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddSalesTax.AlternatingRows = false;
            this.ddSalesTax.CaptionHeight = 17;
            this.ddSalesTax.CaptionStyle = style9;
            this.ddSalesTax.ColumnCaptionHeight = 17;
            this.ddSalesTax.ColumnFooterHeight = 17;
            this.ddSalesTax.EvenRowStyle = style10;
            this.ddSalesTax.FetchRowStyles = false;
            this.ddSalesTax.FooterStyle = style11;
            this.ddSalesTax.HeadingStyle = style12;
            this.ddSalesTax.HighLightRowStyle = style13;
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images1"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images2"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images3"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images4"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images5"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images6"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images7"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images8"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images9"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images10"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images11"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images12"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images13"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images14"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images15"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images16"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images17"))));
            this.ddSalesTax.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalesTax.Images18"))));
            this.ddSalesTax.LimitToList = true;
            this.ddSalesTax.Location = new System.Drawing.Point(804, 135);
            this.ddSalesTax.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddSalesTax.Name = "ddSalesTax";
            this.ddSalesTax.OddRowStyle = style14;
            this.ddSalesTax.RecordSelectorStyle = style15;
            this.ddSalesTax.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddSalesTax.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddSalesTax.RowHeight = 15;
            this.ddSalesTax.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddSalesTax.ScrollTips = false;
            this.ddSalesTax.Size = new System.Drawing.Size(140, 150);
            this.ddSalesTax.Style = style16;
            this.ddSalesTax.TabIndex = 2;
            this.ddSalesTax.Text = "swilDropDown2";
            this.ddSalesTax.ValueTranslate = true;
            this.ddSalesTax.Visible = false;
            this.ddSalesTax.PropBag = resources.GetString("ddSalesTax.PropBag");
            // 
            // ddCategoryGroup
            // 
            this.ddCategoryGroup.AllowColMove = true;
            this.ddCategoryGroup.AllowColSelect = true;
            this.ddCategoryGroup.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddCategoryGroup.AlternatingRows = false;
            this.ddCategoryGroup.CaptionHeight = 17;
            this.ddCategoryGroup.CaptionStyle = style17;
            this.ddCategoryGroup.ColumnCaptionHeight = 17;
            this.ddCategoryGroup.ColumnFooterHeight = 17;
            this.ddCategoryGroup.DataMember = "CatgGroup_Mas";
            this.ddCategoryGroup.DisplayMember = "CategoryGroup";
            this.ddCategoryGroup.EvenRowStyle = style18;
            this.ddCategoryGroup.FetchRowStyles = false;
            this.ddCategoryGroup.FooterStyle = style19;
            this.ddCategoryGroup.HeadingStyle = style20;
            this.ddCategoryGroup.HighLightRowStyle = style21;
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images1"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images2"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images3"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images4"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images5"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images6"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images7"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images8"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images9"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images10"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images11"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images12"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images13"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images14"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images15"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images16"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images17"))));
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images18"))));
            this.ddCategoryGroup.LimitToList = true;
            this.ddCategoryGroup.Location = new System.Drawing.Point(492, 167);
            this.ddCategoryGroup.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCategoryGroup.Name = "ddCategoryGroup";
            this.ddCategoryGroup.OddRowStyle = style22;
            this.ddCategoryGroup.RecordSelectorStyle = style23;
            this.ddCategoryGroup.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCategoryGroup.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCategoryGroup.RowHeight = 15;
            this.ddCategoryGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCategoryGroup.ScrollTips = false;
            this.ddCategoryGroup.Size = new System.Drawing.Size(163, 150);
            this.ddCategoryGroup.Style = style24;
            this.ddCategoryGroup.TabIndex = 3;
            this.ddCategoryGroup.TabStop = false;
            this.ddCategoryGroup.Tag = 333;
            this.ddCategoryGroup.Text = "swilDropDown1";
            this.ddCategoryGroup.ValueMember = "CategoryGroup";
            this.ddCategoryGroup.ValueTranslate = true;
            this.ddCategoryGroup.Visible = false;
            this.ddCategoryGroup.PropBag = resources.GetString("ddCategoryGroup.PropBag");
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // ProductCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "ProductCategory";
            this.Text = "Product Category";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPurchaseTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSalesTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCategoryGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Custom_Controls.ddTaxCode ddPurchaseTax;
        private Custom_Controls.ddTaxCode ddSalesTax;
        private Custom_Controls.ddCategoryGroup ddCategoryGroup;
        private VelveMex.DataSets.dsProdCategory dsProdCategoryList;
        private VelveMex.DataSets.dsProdCategory dsProdCategory;


    }
}
