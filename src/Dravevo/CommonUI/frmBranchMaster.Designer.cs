namespace Dravevo.CommonUI
{
    partial class frmBranchMaster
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchMaster));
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
            this.dlgEDIPath = new System.Windows.Forms.FolderBrowserDialog();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.ddSupplier = new Dravevo.Custom_Controls.ddVendor();
            this.ddCustomer = new Dravevo.Custom_Controls.ddCustomer();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCustomer)).BeginInit();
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
            this.dgName.Size = new System.Drawing.Size(1004, 473);
            this.dgName.TabIndex = 1;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddCustomer);
            this.gbBase.Controls.Add(this.ddSupplier);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.ddSupplier, 0);
            this.gbBase.Controls.SetChildIndex(this.ddCustomer, 0);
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
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(646, 188);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style6;
            this.ddStation.RecordSelectorStyle = style7;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(158, 195);
            this.ddStation.Style = style8;
            this.ddStation.TabIndex = 2;
            this.ddStation.TabStop = false;
            this.ddStation.Tag = (int)SystemClass.General.Master.Station;
            this.ddStation.Text = "swilDropDown1";
            this.ddStation.ValueMember = "PKID";
            this.ddStation.ValueTranslate = true;
            this.ddStation.Visible = false;
            this.ddStation.PropBag = resources.GetString("ddStation.PropBag");
            // 
            // ddLocality
            // 
            this.ddLocality.AllowColMove = true;
            this.ddLocality.AllowColSelect = true;
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddLocality.AlternatingRows = false;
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
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(517, 222);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style14;
            this.ddLocality.RecordSelectorStyle = style15;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(153, 221);
            this.ddLocality.Style = style16;
            this.ddLocality.TabIndex = 3;
            this.ddLocality.TabStop = false;
            this.ddLocality.Tag = (int)SystemClass.General.Master.Locality;
            this.ddLocality.Text = "swilDropDown1";
            this.ddLocality.ValueMember = "PKID";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // ddSupplier
            // 
            this.ddSupplier.AllowColMove = true;
            this.ddSupplier.AllowColSelect = true;
            this.ddSupplier.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddSupplier.AlternatingRows = false;
            this.ddSupplier.CaptionHeight = 17;
            this.ddSupplier.CaptionStyle = style17;
            this.ddSupplier.ColumnCaptionHeight = 17;
            this.ddSupplier.ColumnFooterHeight = 17;
            this.ddSupplier.EvenRowStyle = style18;
            this.ddSupplier.FetchRowStyles = false;
            this.ddSupplier.FooterStyle = style19;
            this.ddSupplier.HeadingStyle = style20;
            this.ddSupplier.HighLightRowStyle = style21;
            this.ddSupplier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSupplier.Images"))));
            this.ddSupplier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSupplier.Images1"))));
            this.ddSupplier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSupplier.Images2"))));
            this.ddSupplier.LimitToList = true;
            this.ddSupplier.Location = new System.Drawing.Point(300, 151);
            this.ddSupplier.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.OddRowStyle = style22;
            this.ddSupplier.RecordSelectorStyle = style23;
            this.ddSupplier.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddSupplier.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddSupplier.RowHeight = 15;
            this.ddSupplier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddSupplier.ScrollTips = false;
            this.ddSupplier.Size = new System.Drawing.Size(144, 192);
            this.ddSupplier.Style = style24;
            this.ddSupplier.TabIndex = 4;
            this.ddSupplier.TabStop = false;
            this.ddSupplier.Text = "swilDropDown1";
            this.ddSupplier.ValueTranslate = true;
            this.ddSupplier.Visible = false;
            this.ddSupplier.PropBag = resources.GetString("ddSupplier.PropBag");
            // 
            // ddCustomer
            // 
            this.ddCustomer.AllowColMove = true;
            this.ddCustomer.AllowColSelect = true;
            this.ddCustomer.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddCustomer.AlternatingRows = false;
            this.ddCustomer.CaptionHeight = 17;
            this.ddCustomer.CaptionStyle = style25;
            this.ddCustomer.ColumnCaptionHeight = 17;
            this.ddCustomer.ColumnFooterHeight = 17;
            this.ddCustomer.EvenRowStyle = style26;
            this.ddCustomer.FetchRowStyles = false;
            this.ddCustomer.FooterStyle = style27;
            this.ddCustomer.HeadingStyle = style28;
            this.ddCustomer.HighLightRowStyle = style29;
            this.ddCustomer.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCustomer.Images"))));
            this.ddCustomer.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCustomer.Images1"))));
            this.ddCustomer.LimitToList = true;
            this.ddCustomer.Location = new System.Drawing.Point(463, 116);
            this.ddCustomer.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCustomer.Name = "ddCustomer";
            this.ddCustomer.OddRowStyle = style30;
            this.ddCustomer.RecordSelectorStyle = style31;
            this.ddCustomer.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCustomer.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCustomer.RowHeight = 15;
            this.ddCustomer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCustomer.ScrollTips = false;
            this.ddCustomer.Size = new System.Drawing.Size(130, 161);
            this.ddCustomer.Style = style32;
            this.ddCustomer.TabIndex = 5;
            this.ddCustomer.TabStop = false;
            this.ddCustomer.Text = "swilDropDown2";
            this.ddCustomer.ValueTranslate = true;
            this.ddCustomer.Visible = false;
            this.ddCustomer.PropBag = resources.GetString("ddCustomer.PropBag");
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // frmBranchMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmBranchMaster";
            this.Tag = "210";
            this.Text = "Branch Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.FolderBrowserDialog dlgEDIPath;
        private Dravevo.Custom_Controls.ddLocality ddLocality;
        private Dravevo.Custom_Controls.ddStation ddStation;
        private Dravevo.Custom_Controls.ddCustomer ddCustomer;
        private Dravevo.Custom_Controls.ddVendor ddSupplier;
    }
}
