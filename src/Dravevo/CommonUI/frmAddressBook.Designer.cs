namespace Dravevo.CommonUI
{
    partial class frmAddressBook
    {
        #region Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddressBook));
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
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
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
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1004, 473);
            this.dgName.TabIndex = 13;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.dtpDate);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.dtpDate, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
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
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(530, 150);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style6;
            this.ddStation.RecordSelectorStyle = style7;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(139, 230);
            this.ddStation.Style = style8;
            this.ddStation.TabIndex = 14;
            this.ddStation.TabStop = false;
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
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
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
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(590, 207);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style14;
            this.ddLocality.RecordSelectorStyle = style15;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(139, 230);
            this.ddLocality.Style = style16;
            this.ddLocality.TabIndex = 15;
            this.ddLocality.TabStop = false;
            this.ddLocality.Tag = 108;
            this.ddLocality.Text = "brironexDropDown1";
            this.ddLocality.ValueMember = "Locality";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // dtpDate
            // 
            this.dtpDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.Location = new System.Drawing.Point(406, 131);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(65, 20);
            this.dtpDate.TabIndex = 16;
            this.dtpDate.Tag = null;
            this.dtpDate.Value = new System.DateTime(2010, 10, 22, 11, 43, 12, 269);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // frmAddressBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmAddressBook";
            this.Tag = "222";
            this.Text = "Address Book";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dravevo.Custom_Controls.ddLocality ddLocality;
        private Dravevo.Custom_Controls.ddStation ddStation;
        private ZenroLor.BrironexDateTimePicker dtpDate;
    }
}
