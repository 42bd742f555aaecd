using Dravevo.Base;
namespace Dravevo.Inventory
{
    partial class frmStockLocation : Dravevo.Base.frmBaseFormView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockLocation));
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
            C1.Win.C1TrueDBGrid.Style style33 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style34 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style35 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style36 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style37 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style38 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style39 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style40 = new C1.Win.C1TrueDBGrid.Style();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddAccount = new Dravevo.Custom_Controls.ddAccounts();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.ddDefaultUserName = new ZenroLor.BrironexDropDown();
            this.ddBranch = new Dravevo.Custom_Controls.ddBranch();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDefaultUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBranch)).BeginInit();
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
            this.dgName.Size = new System.Drawing.Size(685, 315);
            this.dgName.TabIndex = 1;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddBranch);
            this.gbBase.Controls.Add(this.ddDefaultUserName);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddAccount);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(691, 336);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddAccount, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.ddDefaultUserName, 0);
            this.gbBase.Controls.SetChildIndex(this.ddBranch, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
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
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(371, 159);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style6;
            this.ddStation.RecordSelectorStyle = style7;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(146, 150);
            this.ddStation.Style = style8;
            this.ddStation.TabIndex = 2;
            this.ddStation.TabStop = false;
            this.ddStation.Tag = ((object)(107));
            this.ddStation.Text = "swilDropDown1";
            this.ddStation.ValueMember = "Station";
            this.ddStation.ValueTranslate = true;
            this.ddStation.Visible = false;
            this.ddStation.PropBag = resources.GetString("ddStation.PropBag");
            // 
            // ddAccount
            // 
            this.ddAccount.AllowColMove = true;
            this.ddAccount.AllowColSelect = true;
            this.ddAccount.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddAccount.AlternatingRows = false;
            this.ddAccount.CaptionHeight = 17;
            this.ddAccount.CaptionStyle = style9;
            this.ddAccount.ColumnCaptionHeight = 17;
            this.ddAccount.ColumnFooterHeight = 17;
            this.ddAccount.EvenRowStyle = style10;
            this.ddAccount.FetchRowStyles = false;
            this.ddAccount.FooterStyle = style11;
            this.ddAccount.HeadingStyle = style12;
            this.ddAccount.HighLightRowStyle = style13;
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images1"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images2"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images3"))));
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images4"))));
            this.ddAccount.LimitToList = true;
            this.ddAccount.Location = new System.Drawing.Point(296, 159);
            this.ddAccount.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAccount.Name = "ddAccount";
            this.ddAccount.OddRowStyle = style14;
            this.ddAccount.RecordSelectorStyle = style15;
            this.ddAccount.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAccount.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAccount.RowHeight = 15;
            this.ddAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAccount.ScrollTips = false;
            this.ddAccount.Size = new System.Drawing.Size(138, 150);
            this.ddAccount.Style = style16;
            this.ddAccount.TabIndex = 3;
            this.ddAccount.TabStop = false;
            this.ddAccount.Text = "swilDropDown1";
            this.ddAccount.ValueTranslate = true;
            this.ddAccount.Visible = false;
            this.ddAccount.PropBag = resources.GetString("ddAccount.PropBag");
            // 
            // ddLocality
            // 
            this.ddLocality.AllowColMove = true;
            this.ddLocality.AllowColSelect = true;
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddLocality.AlternatingRows = false;
            this.ddLocality.CaptionHeight = 17;
            this.ddLocality.CaptionStyle = style17;
            this.ddLocality.ColumnCaptionHeight = 17;
            this.ddLocality.ColumnFooterHeight = 17;
            this.ddLocality.DataMember = "Locality_Mas";
            this.ddLocality.DisplayMember = "Locality";
            this.ddLocality.EvenRowStyle = style18;
            this.ddLocality.FetchRowStyles = false;
            this.ddLocality.FooterStyle = style19;
            this.ddLocality.HeadingStyle = style20;
            this.ddLocality.HighLightRowStyle = style21;
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images1"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images2"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images3"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images4"))));
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(307, 148);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style22;
            this.ddLocality.RecordSelectorStyle = style23;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(143, 150);
            this.ddLocality.Style = style24;
            this.ddLocality.TabIndex = 4;
            this.ddLocality.TabStop = false;
            this.ddLocality.Tag = ((object)(108));
            this.ddLocality.Text = "swilDropDown1";
            this.ddLocality.ValueMember = "Locality";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // ddDefaultUserName
            // 
            this.ddDefaultUserName.AllowColMove = true;
            this.ddDefaultUserName.AllowColSelect = true;
            this.ddDefaultUserName.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddDefaultUserName.AlternatingRows = false;
            this.ddDefaultUserName.CaptionHeight = 17;
            this.ddDefaultUserName.CaptionStyle = style25;
            this.ddDefaultUserName.ColumnCaptionHeight = 17;
            this.ddDefaultUserName.ColumnFooterHeight = 17;
            this.ddDefaultUserName.EvenRowStyle = style26;
            this.ddDefaultUserName.FetchRowStyles = false;
            this.ddDefaultUserName.FooterStyle = style27;
            this.ddDefaultUserName.HeadingStyle = style28;
            this.ddDefaultUserName.HighLightRowStyle = style29;
            this.ddDefaultUserName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddDefaultUserName.Images"))));
            this.ddDefaultUserName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddDefaultUserName.Images1"))));
            this.ddDefaultUserName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddDefaultUserName.Images2"))));
            this.ddDefaultUserName.LimitToList = true;
            this.ddDefaultUserName.Location = new System.Drawing.Point(493, 169);
            this.ddDefaultUserName.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddDefaultUserName.Name = "ddDefaultUserName";
            this.ddDefaultUserName.OddRowStyle = style30;
            this.ddDefaultUserName.RecordSelectorStyle = style31;
            this.ddDefaultUserName.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddDefaultUserName.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddDefaultUserName.RowHeight = 15;
            this.ddDefaultUserName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddDefaultUserName.ScrollTips = false;
            this.ddDefaultUserName.Size = new System.Drawing.Size(151, 150);
            this.ddDefaultUserName.Style = style32;
            this.ddDefaultUserName.TabIndex = 5;
            this.ddDefaultUserName.TabStop = false;
            this.ddDefaultUserName.Text = "swilDropDown1";
            this.ddDefaultUserName.ValueTranslate = true;
            this.ddDefaultUserName.Visible = false;
            this.ddDefaultUserName.PropBag = resources.GetString("ddDefaultUserName.PropBag");
            // 
            // ddBranch
            // 
            this.ddBranch.AllowColMove = true;
            this.ddBranch.AllowColSelect = true;
            this.ddBranch.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddBranch.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddBranch.CaptionHeight = 17;
            this.ddBranch.CaptionStyle = style33;
            this.ddBranch.ColumnCaptionHeight = 17;
            this.ddBranch.ColumnFooterHeight = 17;
            this.ddBranch.EvenRowStyle = style34;
            this.ddBranch.FetchRowStyles = false;
            this.ddBranch.FooterStyle = style35;
            this.ddBranch.HeadingStyle = style36;
            this.ddBranch.HighLightRowStyle = style37;
            this.ddBranch.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBranch.Images"))));
            this.ddBranch.LimitToList = true;
            this.ddBranch.Location = new System.Drawing.Point(330, 86);
            this.ddBranch.MinimumSize = new System.Drawing.Size(0, 100);
            this.ddBranch.Name = "ddBranch";
            this.ddBranch.OddRowStyle = style38;
            this.ddBranch.RecordSelectorStyle = style39;
            this.ddBranch.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBranch.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBranch.RowHeight = 15;
            this.ddBranch.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBranch.ScrollTips = false;
            this.ddBranch.Size = new System.Drawing.Size(114, 150);
            this.ddBranch.Style = style40;
            this.ddBranch.TabIndex = 6;
            this.ddBranch.Text = "swilDropDown1";
            this.ddBranch.ValueTranslate = true;
            this.ddBranch.Visible = false;
            this.ddBranch.PropBag = resources.GetString("ddBranch.PropBag");
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // frmStockLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmStockLocation";
            this.Tag = "126";
            this.Text = "Stock Location";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDefaultUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBranch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Custom Controls
        private ZenroLor.BrironexDropDown ddDefaultUserName;
        private Custom_Controls.ddLocality ddLocality;
        private Custom_Controls.ddStation ddStation;
        private Custom_Controls.ddAccounts ddAccount;
        private Custom_Controls.ddBranch ddBranch;
        #endregion Custom Controls

        #region Table Declaration
        public VelveMex.DataSets.dsStockLocation dsStockLocationList;
        public VelveMex.DataSets.dsStockLocation dsStockLocation;
        #endregion Table Declaration
    }
}
