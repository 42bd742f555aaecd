namespace Dravevo.CommonUI
{
    partial class frmBillingHeadMaster
    {
        #region Windows Form Designer generated code


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillingHeadMaster));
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
            C1.Win.C1TrueDBGrid.Style style25 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style26 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style27 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style28 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style29 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style30 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style31 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style32 = new C1.Win.C1TrueDBGrid.Style();
            this.ddAccount = new Dravevo.Custom_Controls.ddAccounts();
            this.ddTaxCalcMethod = new Dravevo.Custom_Controls.ddTaxCalc();
            this.ddAddLess = new ZenroLor.BrironexDropDown();
            this.ddRateAppliedOn = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTaxCalcMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAddLess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRateAppliedOn)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(721, 273);
            this.dgName.TabIndex = 7;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddAddLess);
            this.gbBase.Controls.Add(this.ddRateAppliedOn);
            this.gbBase.Controls.Add(this.ddTaxCalcMethod);
            this.gbBase.Controls.Add(this.ddAccount);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(727, 294);
            this.gbBase.Controls.SetChildIndex(this.ddAccount, 0);
            this.gbBase.Controls.SetChildIndex(this.ddTaxCalcMethod, 0);
            this.gbBase.Controls.SetChildIndex(this.ddAddLess, 0);
            this.gbBase.Controls.SetChildIndex(this.ddRateAppliedOn, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddAccount
            // 
            this.ddAccount.AllowColMove = true;
            this.ddAccount.AllowColSelect = true;
            this.ddAccount.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddAccount.AlternatingRows = false;
            this.ddAccount.CaptionHeight = 17;
            this.ddAccount.CaptionStyle = style1;
            this.ddAccount.ColumnCaptionHeight = 17;
            this.ddAccount.ColumnFooterHeight = 17;
            this.ddAccount.EvenRowStyle = style2;
            this.ddAccount.FetchRowStyles = false;
            this.ddAccount.FooterStyle = style3;
            this.ddAccount.HeadingStyle = style4;
            this.ddAccount.HighLightRowStyle = style5;
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images1"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images2"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images3"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images4"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images5"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images6"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images7"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images8"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images9"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images10"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images11"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images12"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images13"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images14"))));
            this.ddAccount.LimitToList = true;
            this.ddAccount.Location = new System.Drawing.Point(465, 191);
            this.ddAccount.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAccount.Name = "ddAccount";
            this.ddAccount.OddRowStyle = style6;
            this.ddAccount.RecordSelectorStyle = style7;
            this.ddAccount.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAccount.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAccount.RowHeight = 15;
            this.ddAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAccount.ScrollTips = false;
            this.ddAccount.Size = new System.Drawing.Size(184, 213);
            this.ddAccount.Style = style8;
            this.ddAccount.TabIndex = 8;
            this.ddAccount.TabStop = false;
            this.ddAccount.Text = "swilDropDown1";
            this.ddAccount.ValueTranslate = true;
            this.ddAccount.Visible = false;
            this.ddAccount.PropBag = resources.GetString("ddAccount.PropBag");
            // 
            // ddTaxCalcMethod
            // 
            this.ddTaxCalcMethod.AllowColMove = true;
            this.ddTaxCalcMethod.AllowColSelect = true;
            this.ddTaxCalcMethod.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddTaxCalcMethod.AlternatingRows = false;
            this.ddTaxCalcMethod.CaptionHeight = 17;
            this.ddTaxCalcMethod.CaptionStyle = style9;
            this.ddTaxCalcMethod.ColumnCaptionHeight = 17;
            this.ddTaxCalcMethod.ColumnFooterHeight = 17;
            this.ddTaxCalcMethod.DisplayMember = "TaxMethod";
            this.ddTaxCalcMethod.EvenRowStyle = style10;
            this.ddTaxCalcMethod.FetchRowStyles = false;
            this.ddTaxCalcMethod.FooterStyle = style11;
            this.ddTaxCalcMethod.HeadingStyle = style12;
            this.ddTaxCalcMethod.HighLightRowStyle = style13;
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images1"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images2"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images3"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images4"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images5"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images6"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images7"))));
            this.ddTaxCalcMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCalcMethod.Images8"))));
            this.ddTaxCalcMethod.LimitToList = true;
            this.ddTaxCalcMethod.Location = new System.Drawing.Point(377, 191);
            this.ddTaxCalcMethod.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddTaxCalcMethod.Name = "ddTaxCalcMethod";
            this.ddTaxCalcMethod.OddRowStyle = style14;
            this.ddTaxCalcMethod.RecordSelectorStyle = style15;
            this.ddTaxCalcMethod.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddTaxCalcMethod.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddTaxCalcMethod.RowHeight = 15;
            this.ddTaxCalcMethod.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddTaxCalcMethod.ScrollTips = false;
            this.ddTaxCalcMethod.Size = new System.Drawing.Size(115, 213);
            this.ddTaxCalcMethod.Style = style16;
            this.ddTaxCalcMethod.TabIndex = 9;
            this.ddTaxCalcMethod.TabStop = false;
            this.ddTaxCalcMethod.Text = "swilDropDown1";
            this.ddTaxCalcMethod.ValueMember = "TaxMethodType";
            this.ddTaxCalcMethod.ValueTranslate = true;
            this.ddTaxCalcMethod.Visible = false;
            this.ddTaxCalcMethod.PropBag = resources.GetString("ddTaxCalcMethod.PropBag");
            // 
            // ddAddLess
            // 
            this.ddAddLess.AllowColMove = true;
            this.ddAddLess.AllowColSelect = true;
            this.ddAddLess.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddAddLess.AlternatingRows = false;
            this.ddAddLess.CaptionHeight = 17;
            this.ddAddLess.CaptionStyle = style25;
            this.ddAddLess.ColumnCaptionHeight = 17;
            this.ddAddLess.ColumnFooterHeight = 17;
            this.ddAddLess.EvenRowStyle = style26;
            this.ddAddLess.FetchRowStyles = false;
            this.ddAddLess.FooterStyle = style27;
            this.ddAddLess.HeadingStyle = style28;
            this.ddAddLess.HighLightRowStyle = style29;
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images"))));
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images1"))));
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images2"))));
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images3"))));
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images4"))));
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images5"))));
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images6"))));
            this.ddAddLess.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAddLess.Images7"))));
            this.ddAddLess.LimitToList = true;
            this.ddAddLess.Location = new System.Drawing.Point(542, 44);
            this.ddAddLess.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAddLess.Name = "ddAddLess";
            this.ddAddLess.OddRowStyle = style30;
            this.ddAddLess.RecordSelectorStyle = style31;
            this.ddAddLess.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAddLess.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAddLess.RowHeight = 15;
            this.ddAddLess.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAddLess.ScrollTips = false;
            this.ddAddLess.Size = new System.Drawing.Size(115, 213);
            this.ddAddLess.Style = style32;
            this.ddAddLess.TabIndex = 11;
            this.ddAddLess.TabStop = false;
            this.ddAddLess.Text = "swilDropDown1";
            this.ddAddLess.ValueTranslate = true;
            this.ddAddLess.Visible = false;
            this.ddAddLess.PropBag = resources.GetString("ddAddLess.PropBag");
            // 
            // ddRateAppliedOn
            // 
            this.ddRateAppliedOn.Name = "ddRateAppliedOn";
            this.ddRateAppliedOn.TabStop = false;
            this.ddRateAppliedOn.Visible = false;
            // 
            // frmBillingHeadMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 650);
            this.Name = "frmBillingHeadMaster";
            this.Tag = "217";
            this.Text = "Billing Head Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTaxCalcMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAddLess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRateAppliedOn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private Dravevo.Custom_Controls.ddTaxCalc ddTaxCalcMethod;
        private Dravevo.Custom_Controls.ddAccounts ddAccount;
        private ZenroLor.BrironexDropDown ddAddLess;
        public ZenroLor.BrironexDropDown ddRateAppliedOn;
        private VelveMex.DataSets.dsBillingHead dsBillingHeadList;
        private VelveMex.DataSets.dsBillingHead dsBillingHead;
        private Dravevo.Custom_Controls.ddTaxCode ddTaxCode;

    }
}
