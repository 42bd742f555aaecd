namespace Dravevo.Payroll
{
    partial class Employee_Mas
    {
        private ZenroLor.BrironexDropDown ddStatus;
        private Dravevo.Custom_Controls.ddDesignation ddDesignation;
        private Dravevo.Custom_Controls.ddDepartment ddDepartment;
        private Dravevo.Custom_Controls.ddQualification ddQualification;
        private Dravevo.Custom_Controls.ddBank ddBank;
        private ZenroLor.BrironexDropDown ddPaymentMode;
        private Dravevo.Custom_Controls.ddLocality ddLocality;
        private Dravevo.Custom_Controls.ddStation ddStation;
        private ZenroLor.BrironexDropDown ddGender;
        private ZenroLor.BrironexDateTimePicker dtpDOBJW;
        private ZenroLor.BrironexDropDown ddPrefix;
        private ZenroLor.BrironexDropDown ddMaritalStatus;
        private VelveMex.DataSets.dsEmployeeMas dsEmployeesList;
        private VelveMex.DataSets.dsEmployeeMas dsEmployee;
        private Dravevo.Custom_Controls.ddBranch ddBranch;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Employee_Mas));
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
            C1.Win.C1TrueDBGrid.Style style49 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style50 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style51 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style52 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style53 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style54 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style55 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style56 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style57 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style58 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style59 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style60 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style61 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style62 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style63 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style64 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style65 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style66 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style67 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style68 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style69 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style70 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style71 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style72 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style73 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style74 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style75 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style76 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style77 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style78 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style79 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style80 = new C1.Win.C1TrueDBGrid.Style();
            this.ddPrefix = new ZenroLor.BrironexDropDown();
            this.dtpDOBJW = new ZenroLor.BrironexDateTimePicker();
            this.ddGender = new ZenroLor.BrironexDropDown();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.ddPaymentMode = new ZenroLor.BrironexDropDown();
            this.ddBank = new Dravevo.Custom_Controls.ddBank();
            this.ddQualification = new Dravevo.Custom_Controls.ddQualification();
            this.ddDepartment = new Dravevo.Custom_Controls.ddDepartment();
            this.ddDesignation = new Dravevo.Custom_Controls.ddDesignation();
            this.ddStatus = new ZenroLor.BrironexDropDown();
            this.ddMaritalStatus = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOBJW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPaymentMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddQualification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMaritalStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.RowHeight = 18;
            this.dgName.Size = new System.Drawing.Size(806, 416);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddMaritalStatus);
            this.gbBase.Controls.Add(this.ddStatus);
            this.gbBase.Controls.Add(this.ddDesignation);
            this.gbBase.Controls.Add(this.ddDepartment);
            this.gbBase.Controls.Add(this.ddQualification);
            this.gbBase.Controls.Add(this.ddBank);
            this.gbBase.Controls.Add(this.ddPaymentMode);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Controls.Add(this.ddGender);
            this.gbBase.Controls.Add(this.dtpDOBJW);
            this.gbBase.Controls.Add(this.ddPrefix);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Size = new System.Drawing.Size(812, 437);
            this.gbBase.Controls.SetChildIndex(this.ddPrefix, 0);
            this.gbBase.Controls.SetChildIndex(this.dtpDOBJW, 0);
            this.gbBase.Controls.SetChildIndex(this.ddGender, 0);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.ddPaymentMode, 0);
            this.gbBase.Controls.SetChildIndex(this.ddBank, 0);
            this.gbBase.Controls.SetChildIndex(this.ddQualification, 0);
            this.gbBase.Controls.SetChildIndex(this.ddDepartment, 0);
            this.gbBase.Controls.SetChildIndex(this.ddDesignation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddStatus, 0);
            this.gbBase.Controls.SetChildIndex(this.ddMaritalStatus, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddPrefix
            // 
            this.ddPrefix.AllowColMove = true;
            this.ddPrefix.AllowColSelect = true;
            this.ddPrefix.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddPrefix.AlternatingRows = false;
            this.ddPrefix.CaptionHeight = 17;
            this.ddPrefix.CaptionStyle = style1;
            this.ddPrefix.ColumnCaptionHeight = 17;
            this.ddPrefix.ColumnFooterHeight = 17;
            this.ddPrefix.EvenRowStyle = style2;
            this.ddPrefix.FetchRowStyles = false;
            this.ddPrefix.FooterStyle = style3;
            this.ddPrefix.HeadingStyle = style4;
            this.ddPrefix.HighLightRowStyle = style5;
            this.ddPrefix.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPrefix.Images"))));
            this.ddPrefix.LimitToList = true;
            this.ddPrefix.Location = new System.Drawing.Point(22, 72);
            this.ddPrefix.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddPrefix.Name = "ddPrefix";
            this.ddPrefix.OddRowStyle = style6;
            this.ddPrefix.RecordSelectorStyle = style7;
            this.ddPrefix.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddPrefix.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddPrefix.RowHeight = 15;
            this.ddPrefix.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddPrefix.ScrollTips = false;
            this.ddPrefix.Size = new System.Drawing.Size(41, 100);
            this.ddPrefix.Style = style8;
            this.ddPrefix.TabIndex = 1;
            this.ddPrefix.TabStop = false;
            this.ddPrefix.Text = "brironexDropDown1";
            this.ddPrefix.ValueTranslate = true;
            this.ddPrefix.Visible = false;
            this.ddPrefix.PropBag = resources.GetString("ddPrefix.PropBag");
            // 
            // dtpDOBJW
            // 
            this.dtpDOBJW.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDOBJW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpDOBJW.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDOBJW.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDOBJW.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDOBJW.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDOBJW.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDOBJW.CustomFormat = "dd/MM/yyyy";
            this.dtpDOBJW.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDOBJW.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType)));
            this.dtpDOBJW.EmptyAsNull = true;
            this.dtpDOBJW.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDOBJW.Location = new System.Drawing.Point(202, 72);
            this.dtpDOBJW.Name = "dtpDOBJW";
            this.dtpDOBJW.Size = new System.Drawing.Size(65, 20);
            this.dtpDOBJW.TabIndex = 2;
            this.dtpDOBJW.Tag = null;
            this.dtpDOBJW.Value = new System.DateTime(2010, 10, 23, 13, 30, 44, 641);
            this.dtpDOBJW.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // ddGender
            // 
            this.ddGender.AllowColMove = true;
            this.ddGender.AllowColSelect = true;
            this.ddGender.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddGender.AlternatingRows = false;
            this.ddGender.CaptionHeight = 17;
            this.ddGender.CaptionStyle = style9;
            this.ddGender.ColumnCaptionHeight = 17;
            this.ddGender.ColumnFooterHeight = 17;
            this.ddGender.EvenRowStyle = style10;
            this.ddGender.FetchRowStyles = false;
            this.ddGender.FooterStyle = style11;
            this.ddGender.HeadingStyle = style12;
            this.ddGender.HighLightRowStyle = style13;
            this.ddGender.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGender.Images"))));
            this.ddGender.LimitToList = true;
            this.ddGender.Location = new System.Drawing.Point(260, 72);
            this.ddGender.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddGender.Name = "ddGender";
            this.ddGender.OddRowStyle = style14;
            this.ddGender.RecordSelectorStyle = style15;
            this.ddGender.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddGender.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddGender.RowHeight = 15;
            this.ddGender.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddGender.ScrollTips = false;
            this.ddGender.Size = new System.Drawing.Size(52, 100);
            this.ddGender.Style = style16;
            this.ddGender.TabIndex = 3;
            this.ddGender.TabStop = false;
            this.ddGender.Text = "brironexDropDown1";
            this.ddGender.ValueTranslate = true;
            this.ddGender.Visible = false;
            this.ddGender.PropBag = resources.GetString("ddGender.PropBag");
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddStation.AlternatingRows = false;
            this.ddStation.CaptionHeight = 17;
            this.ddStation.CaptionStyle = style17;
            this.ddStation.ColumnCaptionHeight = 17;
            this.ddStation.ColumnFooterHeight = 17;
            this.ddStation.DataMember = "Station_Mas";
            this.ddStation.DisplayMember = "Station";
            this.ddStation.EvenRowStyle = style18;
            this.ddStation.FetchRowStyles = false;
            this.ddStation.FooterStyle = style19;
            this.ddStation.HeadingStyle = style20;
            this.ddStation.HighLightRowStyle = style21;
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images"))));
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(482, 72);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style22;
            this.ddStation.RecordSelectorStyle = style23;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(126, 150);
            this.ddStation.Style = style24;
            this.ddStation.TabIndex = 4;
            this.ddStation.TabStop = false;
            this.ddStation.Tag = 107;
            this.ddStation.Text = "brironexDropDown1";
            this.ddStation.ValueMember = "PKID";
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
            this.ddLocality.CaptionStyle = style25;
            this.ddLocality.ColumnCaptionHeight = 17;
            this.ddLocality.ColumnFooterHeight = 17;
            this.ddLocality.DataMember = "Locality_Mas";
            this.ddLocality.DisplayMember = "Locality";
            this.ddLocality.EvenRowStyle = style26;
            this.ddLocality.FetchRowStyles = false;
            this.ddLocality.FooterStyle = style27;
            this.ddLocality.HeadingStyle = style28;
            this.ddLocality.HighLightRowStyle = style29;
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images"))));
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(545, 72);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style30;
            this.ddLocality.RecordSelectorStyle = style31;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(100, 150);
            this.ddLocality.Style = style32;
            this.ddLocality.TabIndex = 5;
            this.ddLocality.TabStop = false;
            this.ddLocality.Tag = 108;
            this.ddLocality.Text = "brironexDropDown1";
            this.ddLocality.ValueMember = "PKID";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // ddPaymentMode
            // 
            this.ddPaymentMode.AllowColMove = true;
            this.ddPaymentMode.AllowColSelect = true;
            this.ddPaymentMode.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddPaymentMode.AlternatingRows = false;
            this.ddPaymentMode.CaptionHeight = 17;
            this.ddPaymentMode.CaptionStyle = style33;
            this.ddPaymentMode.ColumnCaptionHeight = 17;
            this.ddPaymentMode.ColumnFooterHeight = 17;
            this.ddPaymentMode.EvenRowStyle = style34;
            this.ddPaymentMode.FetchRowStyles = false;
            this.ddPaymentMode.FooterStyle = style35;
            this.ddPaymentMode.HeadingStyle = style36;
            this.ddPaymentMode.HighLightRowStyle = style37;
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images"))));
            this.ddPaymentMode.LimitToList = true;
            this.ddPaymentMode.Location = new System.Drawing.Point(113, 72);
            this.ddPaymentMode.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddPaymentMode.Name = "ddPaymentMode";
            this.ddPaymentMode.OddRowStyle = style38;
            this.ddPaymentMode.RecordSelectorStyle = style39;
            this.ddPaymentMode.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddPaymentMode.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddPaymentMode.RowHeight = 15;
            this.ddPaymentMode.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddPaymentMode.ScrollTips = false;
            this.ddPaymentMode.Size = new System.Drawing.Size(66, 100);
            this.ddPaymentMode.Style = style40;
            this.ddPaymentMode.TabIndex = 6;
            this.ddPaymentMode.TabStop = false;
            this.ddPaymentMode.Text = "brironexDropDown1";
            this.ddPaymentMode.ValueTranslate = true;
            this.ddPaymentMode.Visible = false;
            this.ddPaymentMode.PropBag = resources.GetString("ddPaymentMode.PropBag");
            // 
            // ddBank
            // 
            this.ddBank.AllowColMove = true;
            this.ddBank.AllowColSelect = true;
            this.ddBank.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddBank.AlternatingRows = false;
            this.ddBank.CaptionHeight = 17;
            this.ddBank.CaptionStyle = style41;
            this.ddBank.ColumnCaptionHeight = 17;
            this.ddBank.ColumnFooterHeight = 17;
            this.ddBank.EvenRowStyle = style42;
            this.ddBank.FetchRowStyles = false;
            this.ddBank.FooterStyle = style43;
            this.ddBank.HeadingStyle = style44;
            this.ddBank.HighLightRowStyle = style45;
            this.ddBank.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBank.Images"))));
            this.ddBank.LimitToList = true;
            this.ddBank.Location = new System.Drawing.Point(181, 72);
            this.ddBank.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBank.Name = "ddBank";
            this.ddBank.OddRowStyle = style46;
            this.ddBank.RecordSelectorStyle = style47;
            this.ddBank.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBank.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBank.RowHeight = 15;
            this.ddBank.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBank.ScrollTips = false;
            this.ddBank.Size = new System.Drawing.Size(100, 150);
            this.ddBank.Style = style48;
            this.ddBank.TabIndex = 7;
            this.ddBank.TabStop = false;
            this.ddBank.Text = "brironexDropDown1";
            this.ddBank.ValueTranslate = true;
            this.ddBank.Visible = false;
            this.ddBank.PropBag = resources.GetString("ddBank.PropBag");
            // 
            // ddQualification
            // 
            this.ddQualification.AllowColMove = true;
            this.ddQualification.AllowColSelect = true;
            this.ddQualification.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddQualification.AlternatingRows = false;
            this.ddQualification.CaptionHeight = 17;
            this.ddQualification.CaptionStyle = style49;
            this.ddQualification.ColumnCaptionHeight = 17;
            this.ddQualification.ColumnFooterHeight = 17;
            this.ddQualification.EvenRowStyle = style50;
            this.ddQualification.FetchRowStyles = false;
            this.ddQualification.FooterStyle = style51;
            this.ddQualification.HeadingStyle = style52;
            this.ddQualification.HighLightRowStyle = style53;
            this.ddQualification.Images.Add(((System.Drawing.Image)(resources.GetObject("ddQualification.Images"))));
            this.ddQualification.LimitToList = true;
            this.ddQualification.Location = new System.Drawing.Point(393, 72);
            this.ddQualification.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddQualification.Name = "ddQualification";
            this.ddQualification.OddRowStyle = style54;
            this.ddQualification.RecordSelectorStyle = style55;
            this.ddQualification.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddQualification.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddQualification.RowHeight = 15;
            this.ddQualification.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddQualification.ScrollTips = false;
            this.ddQualification.Size = new System.Drawing.Size(124, 150);
            this.ddQualification.Style = style56;
            this.ddQualification.TabIndex = 8;
            this.ddQualification.TabStop = false;
            this.ddQualification.Text = "brironexDropDown1";
            this.ddQualification.ValueTranslate = true;
            this.ddQualification.Visible = false;
            this.ddQualification.PropBag = resources.GetString("ddQualification.PropBag");
            // 
            // ddDepartment
            // 
            this.ddDepartment.AllowColMove = true;
            this.ddDepartment.AllowColSelect = true;
            this.ddDepartment.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddDepartment.AlternatingRows = false;
            this.ddDepartment.CaptionHeight = 17;
            this.ddDepartment.CaptionStyle = style57;
            this.ddDepartment.ColumnCaptionHeight = 17;
            this.ddDepartment.ColumnFooterHeight = 17;
            this.ddDepartment.EvenRowStyle = style58;
            this.ddDepartment.FetchRowStyles = false;
            this.ddDepartment.FooterStyle = style59;
            this.ddDepartment.HeadingStyle = style60;
            this.ddDepartment.HighLightRowStyle = style61;
            this.ddDepartment.Images.Add(((System.Drawing.Image)(resources.GetObject("ddDepartment.Images"))));
            this.ddDepartment.LimitToList = true;
            this.ddDepartment.Location = new System.Drawing.Point(479, 72);
            this.ddDepartment.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddDepartment.Name = "ddDepartment";
            this.ddDepartment.OddRowStyle = style62;
            this.ddDepartment.RecordSelectorStyle = style63;
            this.ddDepartment.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddDepartment.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddDepartment.RowHeight = 15;
            this.ddDepartment.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddDepartment.ScrollTips = false;
            this.ddDepartment.Size = new System.Drawing.Size(129, 150);
            this.ddDepartment.Style = style64;
            this.ddDepartment.TabIndex = 9;
            this.ddDepartment.TabStop = false;
            this.ddDepartment.Text = "brironexDropDown1";
            this.ddDepartment.ValueTranslate = true;
            this.ddDepartment.Visible = false;
            this.ddDepartment.PropBag = resources.GetString("ddDepartment.PropBag");
            // 
            // ddStatus
            // 
            this.ddStatus.AllowColMove = true;
            this.ddStatus.AllowColSelect = true;
            this.ddStatus.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddStatus.AlternatingRows = false;
            this.ddStatus.CaptionHeight = 17;
            this.ddStatus.CaptionStyle = style65;
            this.ddStatus.ColumnCaptionHeight = 17;
            this.ddStatus.ColumnFooterHeight = 17;
            this.ddStatus.EvenRowStyle = style66;
            this.ddStatus.FetchRowStyles = false;
            this.ddStatus.FooterStyle = style67;
            this.ddStatus.HeadingStyle = style68;
            this.ddStatus.HighLightRowStyle = style69;
            this.ddStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStatus.Images"))));
            this.ddStatus.LimitToList = true;
            this.ddStatus.Location = new System.Drawing.Point(912, 72);
            this.ddStatus.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.OddRowStyle = style70;
            this.ddStatus.RecordSelectorStyle = style71;
            this.ddStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStatus.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStatus.RowHeight = 15;
            this.ddStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStatus.ScrollTips = false;
            this.ddStatus.Size = new System.Drawing.Size(98, 150);
            this.ddStatus.Style = style72;
            this.ddStatus.TabIndex = 11;
            this.ddStatus.TabStop = false;
            this.ddStatus.Text = "brironexDropDown1";
            this.ddStatus.ValueTranslate = true;
            this.ddStatus.Visible = false;
            this.ddStatus.PropBag = resources.GetString("ddStatus.PropBag");
            // 
            // ddMaritalStatus
            // 
            this.ddMaritalStatus.AllowColMove = true;
            this.ddMaritalStatus.AllowColSelect = true;
            this.ddMaritalStatus.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddMaritalStatus.AlternatingRows = false;
            this.ddMaritalStatus.CaptionHeight = 17;
            this.ddMaritalStatus.CaptionStyle = style73;
            this.ddMaritalStatus.ColumnCaptionHeight = 17;
            this.ddMaritalStatus.ColumnFooterHeight = 17;
            this.ddMaritalStatus.EvenRowStyle = style74;
            this.ddMaritalStatus.FetchRowStyles = false;
            this.ddMaritalStatus.FooterStyle = style75;
            this.ddMaritalStatus.HeadingStyle = style76;
            this.ddMaritalStatus.HighLightRowStyle = style77;
            this.ddMaritalStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMaritalStatus.Images"))));
            this.ddMaritalStatus.LimitToList = true;
            this.ddMaritalStatus.Location = new System.Drawing.Point(902, 72);
            this.ddMaritalStatus.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMaritalStatus.Name = "ddMaritalStatus";
            this.ddMaritalStatus.OddRowStyle = style78;
            this.ddMaritalStatus.RecordSelectorStyle = style79;
            this.ddMaritalStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMaritalStatus.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMaritalStatus.RowHeight = 15;
            this.ddMaritalStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMaritalStatus.ScrollTips = false;
            this.ddMaritalStatus.Size = new System.Drawing.Size(100, 150);
            this.ddMaritalStatus.Style = style80;
            this.ddMaritalStatus.TabIndex = 12;
            this.ddMaritalStatus.TabStop = false;
            this.ddMaritalStatus.Text = "brironexDropDown1";
            this.ddMaritalStatus.ValueTranslate = true;
            this.ddMaritalStatus.Visible = false;
            this.ddMaritalStatus.PropBag = resources.GetString("ddMaritalStatus.PropBag");
            // 
            // Employee_Mas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "Employee_Mas";
            this.Text = "Employee Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOBJW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPaymentMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddQualification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMaritalStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
