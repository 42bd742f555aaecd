#pragma warning disable 1591

namespace Dravevo.Inventory {
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using VelveMex.DataSets;
    
    
    public partial class VendorMaster : Dravevo.Base.frmBaseFormView {
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorMaster));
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
            C1.Win.C1TrueDBGrid.Style style41 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style42 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style43 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style44 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style45 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style46 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style47 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style48 = new C1.Win.C1TrueDBGrid.Style();
            this.ddPostingAccount = new Dravevo.Custom_Controls.ddAccounts();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            this.ddBank = new Dravevo.Custom_Controls.ddBank();
            this.ddCarrier = new Dravevo.Custom_Controls.ddCarrier();
            this.ddStatus = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPostingAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1004, 473);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddStatus);
            this.gbBase.Controls.Add(this.ddCarrier);
            this.gbBase.Controls.Add(this.ddBank);
            this.gbBase.Controls.Add(this.dtpDate);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Controls.Add(this.ddPostingAccount);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            this.gbBase.Controls.SetChildIndex(this.ddPostingAccount, 0);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.dtpDate, 0);
            this.gbBase.Controls.SetChildIndex(this.ddBank, 0);
            this.gbBase.Controls.SetChildIndex(this.ddCarrier, 0);
            this.gbBase.Controls.SetChildIndex(this.ddStatus, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddPostingAccount
            // 
            this.ddPostingAccount.AllowColMove = true;
            this.ddPostingAccount.AllowColSelect = true;
            this.ddPostingAccount.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddPostingAccount.AlternatingRows = false;
            this.ddPostingAccount.CaptionHeight = 17;
            this.ddPostingAccount.CaptionStyle = style1;
            this.ddPostingAccount.ColumnCaptionHeight = 17;
            this.ddPostingAccount.ColumnFooterHeight = 17;
            this.ddPostingAccount.EvenRowStyle = style2;
            this.ddPostingAccount.FetchRowStyles = false;
            this.ddPostingAccount.FooterStyle = style3;
            this.ddPostingAccount.HeadingStyle = style4;
            this.ddPostingAccount.HighLightRowStyle = style5;
            this.ddPostingAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPostingAccount.Images"))));
            this.ddPostingAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPostingAccount.Images1"))));
            this.ddPostingAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPostingAccount.Images2"))));
            this.ddPostingAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPostingAccount.Images3"))));
            this.ddPostingAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPostingAccount.Images4"))));
            this.ddPostingAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPostingAccount.Images5"))));
            this.ddPostingAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPostingAccount.Images6"))));
            this.ddPostingAccount.LimitToList = true;
            this.ddPostingAccount.Location = new System.Drawing.Point(362, 213);
            this.ddPostingAccount.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddPostingAccount.Name = "ddPostingAccount";
            this.ddPostingAccount.OddRowStyle = style6;
            this.ddPostingAccount.RecordSelectorStyle = style7;
            this.ddPostingAccount.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddPostingAccount.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddPostingAccount.RowHeight = 15;
            this.ddPostingAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddPostingAccount.ScrollTips = false;
            this.ddPostingAccount.Size = new System.Drawing.Size(230, 281);
            this.ddPostingAccount.Style = style8;
            this.ddPostingAccount.TabIndex = 1;
            this.ddPostingAccount.TabStop = false;
            this.ddPostingAccount.Text = "brironexDropDown1";
            this.ddPostingAccount.ValueTranslate = true;
            this.ddPostingAccount.Visible = false;
            this.ddPostingAccount.PropBag = resources.GetString("ddPostingAccount.PropBag");
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddStation.AlternatingRows = false;
            this.ddStation.CaptionHeight = 17;
            this.ddStation.CaptionStyle = style9;
            this.ddStation.ColumnCaptionHeight = 17;
            this.ddStation.ColumnFooterHeight = 17;
            this.ddStation.DataMember = "Station_Mas";
            this.ddStation.DisplayMember = "Station";
            this.ddStation.EvenRowStyle = style10;
            this.ddStation.FetchRowStyles = false;
            this.ddStation.FooterStyle = style11;
            this.ddStation.HeadingStyle = style12;
            this.ddStation.HighLightRowStyle = style13;
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images1"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images2"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images3"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images4"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images5"))));
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(376, 220);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style14;
            this.ddStation.RecordSelectorStyle = style15;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(154, 281);
            this.ddStation.Style = style16;
            this.ddStation.TabIndex = 2;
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
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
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
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images5"))));
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(256, 224);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style22;
            this.ddLocality.RecordSelectorStyle = style23;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(164, 281);
            this.ddLocality.Style = style24;
            this.ddLocality.TabIndex = 3;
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
            // 
            // dtpDate.Calendar
            // 
            this.dtpDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            // 
            // dtpDate.DisplayFormat
            // 
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType)));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.Location = new System.Drawing.Point(313, 302);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(65, 20);
            this.dtpDate.TabIndex = 4;
            this.dtpDate.Tag = null;
            this.dtpDate.Value = new System.DateTime(2010, 11, 19, 14, 39, 1, 385);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // ddBank
            // 
            this.ddBank.AllowColMove = true;
            this.ddBank.AllowColSelect = true;
            this.ddBank.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddBank.AlternatingRows = false;
            this.ddBank.CaptionHeight = 17;
            this.ddBank.CaptionStyle = style25;
            this.ddBank.ColumnCaptionHeight = 17;
            this.ddBank.ColumnFooterHeight = 17;
            this.ddBank.DisplayMember = "Bank";
            this.ddBank.EvenRowStyle = style26;
            this.ddBank.FetchRowStyles = false;
            this.ddBank.FooterStyle = style27;
            this.ddBank.HeadingStyle = style28;
            this.ddBank.HighLightRowStyle = style29;
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images1"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images2"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images3"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images4"))));
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images5"))));
            this.ddBank.LimitToList = true;
            this.ddBank.Location = new System.Drawing.Point(255, 67);
            this.ddBank.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBank.Name = "ddBank";
            this.ddBank.OddRowStyle = style30;
            this.ddBank.RecordSelectorStyle = style31;
            this.ddBank.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBank.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBank.RowHeight = 15;
            this.ddBank.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBank.ScrollTips = false;
            this.ddBank.Size = new System.Drawing.Size(146, 281);
            this.ddBank.Style = style32;
            this.ddBank.TabIndex = 5;
            this.ddBank.TabStop = false;
            this.ddBank.Tag = 201;
            this.ddBank.Text = "brironexDropDown1";
            this.ddBank.ValueMember = "Bank";
            this.ddBank.ValueTranslate = true;
            this.ddBank.Visible = false;
            this.ddBank.PropBag = resources.GetString("ddBank.PropBag");
            // 
            // ddCarrier
            // 
            this.ddCarrier.AllowColMove = true;
            this.ddCarrier.AllowColSelect = true;
            this.ddCarrier.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddCarrier.AlternatingRows = false;
            this.ddCarrier.CaptionHeight = 17;
            this.ddCarrier.CaptionStyle = style33;
            this.ddCarrier.ColumnCaptionHeight = 17;
            this.ddCarrier.ColumnFooterHeight = 17;
            this.ddCarrier.DataMember = "Carrier_Mas";
            this.ddCarrier.DisplayMember = "Carrier";
            this.ddCarrier.EvenRowStyle = style34;
            this.ddCarrier.FetchRowStyles = false;
            this.ddCarrier.FooterStyle = style35;
            this.ddCarrier.HeadingStyle = style36;
            this.ddCarrier.HighLightRowStyle = style37;
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images1"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images2"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images3"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images4"))));
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images5"))));
            this.ddCarrier.LimitToList = true;
            this.ddCarrier.Location = new System.Drawing.Point(405, 31);
            this.ddCarrier.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCarrier.Name = "ddCarrier";
            this.ddCarrier.OddRowStyle = style38;
            this.ddCarrier.RecordSelectorStyle = style39;
            this.ddCarrier.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCarrier.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCarrier.RowHeight = 15;
            this.ddCarrier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCarrier.ScrollTips = false;
            this.ddCarrier.Size = new System.Drawing.Size(140, 281);
            this.ddCarrier.Style = style40;
            this.ddCarrier.TabIndex = 6;
            this.ddCarrier.TabStop = false;
            this.ddCarrier.Tag = 203;
            this.ddCarrier.Text = "brironexDropDown1";
            this.ddCarrier.ValueMember = "Carrier";
            this.ddCarrier.ValueTranslate = true;
            this.ddCarrier.Visible = false;
            this.ddCarrier.PropBag = resources.GetString("ddCarrier.PropBag");
            // 
            // ddStatus
            // 
            this.ddStatus.AllowColMove = true;
            this.ddStatus.AllowColSelect = true;
            this.ddStatus.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddStatus.AlternatingRows = false;
            this.ddStatus.CaptionHeight = 17;
            this.ddStatus.CaptionStyle = style41;
            this.ddStatus.ColumnCaptionHeight = 17;
            this.ddStatus.ColumnFooterHeight = 17;
            this.ddStatus.EvenRowStyle = style42;
            this.ddStatus.FetchRowStyles = false;
            this.ddStatus.FooterStyle = style43;
            this.ddStatus.HeadingStyle = style44;
            this.ddStatus.HighLightRowStyle = style45;
            this.ddStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStatus.Images"))));
            this.ddStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStatus.Images1"))));
            this.ddStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStatus.Images2"))));
            this.ddStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStatus.Images3"))));
            this.ddStatus.LimitToList = true;
            this.ddStatus.Location = new System.Drawing.Point(405, 224);
            this.ddStatus.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.OddRowStyle = style46;
            this.ddStatus.RecordSelectorStyle = style47;
            this.ddStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStatus.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStatus.RowHeight = 15;
            this.ddStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStatus.ScrollTips = false;
            this.ddStatus.Size = new System.Drawing.Size(128, 281);
            this.ddStatus.Style = style48;
            this.ddStatus.TabIndex = 7;
            this.ddStatus.TabStop = false;
            this.ddStatus.Text = "brironexDropDown1";
            this.ddStatus.ValueTranslate = true;
            this.ddStatus.Visible = false;
            this.ddStatus.PropBag = resources.GetString("ddStatus.PropBag");
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // VendorMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VendorMaster";
            this.Text = "VendorMaster";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPostingAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore 1591
