namespace Dravevo.Account
{
    partial class LedgerAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerAccount));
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
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.ddAccGroup = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(565, 187);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddAccGroup);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Size = new System.Drawing.Size(571, 208);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.ddAccGroup, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddStation.AlternatingRows = false;
            this.ddStation.CaptionHeight = 17;
            this.ddStation.CaptionStyle = style1;
            this.ddStation.ColumnCaptionHeight = 17;
            this.ddStation.ColumnFooterHeight = 17;
            this.ddStation.DataMember = "Station_Mas";
            this.ddStation.DisplayMember = "Station";
            this.ddStation.EvenRowStyle = style2;
            this.ddStation.FetchRowStyles = false;
            this.ddStation.FooterStyle = style3;
            this.ddStation.HeadingStyle = style4;
            this.ddStation.HighLightRowStyle = style5;
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images1"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images2"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images3"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images4"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images5"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images6"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images7"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images8"))));
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(252, 109);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style6;
            this.ddStation.RecordSelectorStyle = style7;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(157, 119);
            this.ddStation.Style = style8;
            this.ddStation.TabIndex = 1;
            this.ddStation.Tag = 107;
            this.ddStation.Text = "brironexDropDown1";
            this.ddStation.ValueMember = "Station";
            this.ddStation.ValueTranslate = true;
            this.ddStation.Visible = false;
            this.ddStation.PropBag = resources.GetString("ddStation.PropBag");
            // 
            // ddLocality
            // 
            this.ddLocality.AllowColMove = true;
            this.ddLocality.AllowColSelect = true;
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddLocality.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddLocality.CaptionHeight = 17;
            this.ddLocality.CaptionStyle = style9;
            this.ddLocality.ColumnCaptionHeight = 17;
            this.ddLocality.ColumnFooterHeight = 17;
            this.ddLocality.DataMember = "Locality_Mas";
            this.ddLocality.DisplayMember = "Locality";
            this.ddLocality.EvenRowStyle = style10;
            this.ddLocality.FetchRowStyles = false;
            this.ddLocality.FooterStyle = style11;
            this.ddLocality.HeadingStyle = style12;
            this.ddLocality.HighLightRowStyle = style13;
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images1"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images2"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images3"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images4"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images5"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images6"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images7"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images8"))));
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(306, 75);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style14;
            this.ddLocality.RecordSelectorStyle = style15;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(163, 119);
            this.ddLocality.Style = style16;
            this.ddLocality.TabIndex = 2;
            this.ddLocality.Tag = 108;
            this.ddLocality.Text = "brironexDropDown1";
            this.ddLocality.ValueMember = "Locality";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // ddAccGroup
            // 
            this.ddAccGroup.AllowColMove = true;
            this.ddAccGroup.AllowColSelect = true;
            this.ddAccGroup.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddAccGroup.AlternatingRows = false;
            this.ddAccGroup.CaptionHeight = 17;
            this.ddAccGroup.CaptionStyle = style17;
            this.ddAccGroup.ColumnCaptionHeight = 17;
            this.ddAccGroup.ColumnFooterHeight = 17;
            this.ddAccGroup.EvenRowStyle = style18;
            this.ddAccGroup.FetchRowStyles = false;
            this.ddAccGroup.FooterStyle = style19;
            this.ddAccGroup.HeadingStyle = style20;
            this.ddAccGroup.HighLightRowStyle = style21;
            this.ddAccGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccGroup.Images"))));
            this.ddAccGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccGroup.Images1"))));
            this.ddAccGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccGroup.Images2"))));
            this.ddAccGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccGroup.Images3"))));
            this.ddAccGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccGroup.Images4"))));
            this.ddAccGroup.LimitToList = true;
            this.ddAccGroup.Location = new System.Drawing.Point(364, 142);
            this.ddAccGroup.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAccGroup.Name = "ddAccGroup";
            this.ddAccGroup.OddRowStyle = style22;
            this.ddAccGroup.RecordSelectorStyle = style23;
            this.ddAccGroup.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAccGroup.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAccGroup.RowHeight = 15;
            this.ddAccGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAccGroup.ScrollTips = false;
            this.ddAccGroup.Size = new System.Drawing.Size(156, 150);
            this.ddAccGroup.Style = style24;
            this.ddAccGroup.TabIndex = 3;
            this.ddAccGroup.Text = "brironexDropDown1";
            this.ddAccGroup.ValueTranslate = true;
            this.ddAccGroup.Visible = false;
            this.ddAccGroup.PropBag = resources.GetString("ddAccGroup.PropBag");
            // 
            // LedgerAccount
            // 
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "LedgerAccount";
            this.Text = "Ledger Account";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Dravevo.Custom_Controls.ddLocality ddLocality;
        private Dravevo.Custom_Controls.ddStation ddStation;
        private ZenroLor.BrironexDropDown ddAccGroup;
    }
}
