/*
 * Builds a Windows Forms entry screen for one salary tax-deduction certificate: employer and
 * employee boxes, an assessment-year list, a period from/to pair of date pickers and two grids on
 * tabs. The constructor runs InitializeComponent, which creates and lays out the controls and
 * hooks the Load event. frmTDSTax_Load then fills the year list and binds the in-memory table dt,
 * inside ds, to the first-tab grid. The shown methods do no arithmetic and never read or save
 * data, so entered amounts live only in dt's rows while the form is open.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using C1.Win.C1List;

namespace Dravevo.Payroll 
{
    /// <summary>
    /// Data-entry form for a salary tax-deduction certificate. The line-item grid is built at load
    /// time, not in the designer.
    /// </summary>
    public class frmTDSTax :FrmBase
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Container that Dispose releases; only the controls constructed with this.components are
        /// registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexGroupBox gbEmployee;
        private ZenroLor.BrironexLabel lblFrom;
        private ZenroLor.BrironexLabel lblTo;
        private ZenroLor.BrironexComboBox cboYear;
        private ZenroLor.BrironexLabel lblYear;
        private ZenroLor.BrironexTextBox txtEmpPanNo;
        private ZenroLor.BrironexLabel lblPanGirNo;
        private ZenroLor.BrironexTextBox txtDesignation;
        private ZenroLor.BrironexLabel lblDesignation;
        private ZenroLor.BrironexComboBox cboEmployee;
        private ZenroLor.BrironexLabel brironexLabel1;
        private ZenroLor.BrironexGroupBox gbEmployer;
        private ZenroLor.BrironexTextBox txtEmpNet;
        private ZenroLor.BrironexLabel lblEmpNet;
        private ZenroLor.BrironexTextBox txtEmployerTan;
        private ZenroLor.BrironexTextBox txtEmployerPan;
        private ZenroLor.BrironexTextBox txtEmployerAdd;
        private ZenroLor.BrironexComboBox cboEmployer;
        private ZenroLor.BrironexLabel lblEmpTan;
        private ZenroLor.BrironexLabel lblEmpPanNo;
        private ZenroLor.BrironexLabel lblEmpAdd;
        private ZenroLor.BrironexLabel lblEmpName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenroLor.BrironexTrueDbGrid c1TrueDBGrid1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Second-tab grid; it is set up in InitializeComponent but never given a data binding in
        /// the shown code.
        /// </summary>
        private ZenroLor.BrironexTrueDbGrid one;
        private ZenroLor.BrironexDateTimePicker brironexDateTimePicker2;
        private ZenroLor.BrironexDateTimePicker brironexDateTimePicker1;
        /// <summary>
        /// Both objects exist from construction, before Load runs, but dt joins ds only inside
        /// frmTDSTax_Load.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataTable dt = new DataTable();
        
        /// <summary>
        /// Load is wired inside InitializeComponent, so frmTDSTax_Load runs only because this call
        /// comes first.
        /// </summary>
        public frmTDSTax()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Fills the year list, then builds and binds the line-item table. Run it only once per
        /// form: adding dt to ds again, or adding the same column names again, throws.
        /// </summary>
        private void frmTDSTax_Load(object sender, EventArgs e)
        {
            //calculating minimum year 
            cboYear.AddItem("2000");
            // Years up to 2007 are added one by one in ascending order, before the loop below
            // appends later years.
            cboYear.AddItem("2001"); 
            cboYear.AddItem("2002");
            cboYear.AddItem("2003");
            cboYear.AddItem("2004");
            cboYear.AddItem("2005");
            cboYear.AddItem("2006");
            cboYear.AddItem("2007");
            //calculating maximum year
            for (int ti = SwilConvert.ToInt16(DateTime.Today.Year); ti > 2007; ti--)
            {
                // The loop counts down, so in 2024 the list reads 2000 to 2007, then 2024, 2023,
                // and so on down to 2008. If the current year were 2007 or earlier, nothing would
                // be added here.
                cboYear.AddItem(ti.ToString());
            }
            // dt must stay the first table in ds, because the binding below finds it by index 0.
            ds.Tables.Add(dt);//creating grid
            // These columns have no type, so they hold strings and entered amounts are kept as
            // text. Their order also fixes the display indices locked below.
            dt.Columns.Add("Salary Details");
            dt.Columns.Add("Amount");
            dt.Columns.Add("Rupee");
            dt.Columns.Add("Total");
            // Each row supplies only the first column. The other three stay DBNull until edited.
            dt.Rows.Add(new string [] {"1. Gross Salary" })  ;
                // No column serves as a key, so a line item is known only by its row position.
                // There are 30 rows: "(2)" is row 5, the blanks are rows 8 to 12 and "(18)" is row
                // 29. Inserting a row shifts every row after it.
                dt.Rows.Add(new string[] { "(A) Salary as per provisions contained in section 17(1)"});
                dt.Rows.Add(new string[] { "(B)Value of perquisites under section 17(2)(as per form no. 12BA ,wherever application)"});
                dt.Rows.Add(new string[] { "(C)Profit in lieu of salary under section 17(2)(as per form no. 12BA ,wherever application)" });
                dt.Rows.Add(new string[] { "(D)Total"});
            dt.Rows.Add(new string[] { "(2)Less : Allowance to the extent exempt under section 10"});
            dt.Rows.Add(new string[] { "(3)Balance(1-2)"});
            dt.Rows.Add(new string[] { "(4)Deduction(If Any) " });
                // Blank rows leave room for individual deduction items under (4).
                dt.Rows.Add(new string[] { " " });
                dt.Rows.Add(new string[] { " "});
                dt.Rows.Add(new string[] { " "});
                dt.Rows.Add(new string[] { " " });
                dt.Rows.Add(new string[] { " " });
            dt.Rows.Add(new string[] { "(5)Aggregate 4() " });
            dt.Rows.Add(new string[] { "(6)Income chargeable under the head 'salaries'(3-5)" });
            dt.Rows.Add(new string[] { "(7)Add: Any other income reported by the employee"});
                dt.Rows.Add(new string[] { "       (a).Income from house property" });
                dt.Rows.Add(new string[] { "       (b).Income from house property"});
            dt.Rows.Add(new string[] { "(8)Gross total income (6+7)"});
            dt.Rows.Add(new string[] { "(9)Deduction under chapter 6A" });
            dt.Rows.Add(new string[] { "(10)Aggregate of deductible amount unde chapter 6A" });
            dt.Rows.Add(new string[] { "(11)Total Income (8-10)" });
            dt.Rows.Add(new string[] { "(12)Tax on total income" });
            dt.Rows.Add(new string[] { "(13)Surcharge"});
            dt.Rows.Add(new string[] { "(14)Education Cess" });
            dt.Rows.Add(new string[] { "(15)Relief under section 89 (Attach details)"});
            dt.Rows.Add(new string[] { "(16)Tax Payable(12+13+14-15)"});
            dt.Rows.Add(new string[] { "(17)Less : (a)Tax deducted at source under section 192(1)"});
                dt.Rows.Add(new string[] { "           (b)Tax Paid by the employer on behalf of the employee undern section 192(1) on perquisites under section 17(2) "});
            dt.Rows.Add(new string[] { "(18)Tax Payable /refundable(17-[18(a)+18(b)])"});


            // With the last argument false the grid builds its columns from dt, so the width and
            // lock settings must come after this call.
            c1TrueDBGrid1.SetDataBinding(ds,ds.Tables[0].TableName, false);
            // The grid is 794 pixels wide, so this leaves roughly 319 pixels for the other three
            // columns.
            c1TrueDBGrid1.Splits[0].DisplayColumns[0].Width=475;
            // Locks Rupee and Total, leaving Salary Details and Amount editable.
            c1TrueDBGrid1.Splits[0].DisplayColumns[2].Locked=true;
            // Locking only blocks cell edits; the designer set AllowAddNew and AllowDelete on this
            // grid, so rows can still be added or removed.
            c1TrueDBGrid1.Splits[0].DisplayColumns[3].Locked=true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class runs and the container is not touched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTDSTax));
            this.gbEmployee = new ZenroLor.BrironexGroupBox(this.components);
            this.brironexDateTimePicker2 = new ZenroLor.BrironexDateTimePicker();
            this.brironexDateTimePicker1 = new ZenroLor.BrironexDateTimePicker();
            this.lblFrom = new ZenroLor.BrironexLabel(this.components);
            this.lblTo = new ZenroLor.BrironexLabel(this.components);
            this.cboYear = new ZenroLor.BrironexComboBox(this.components);
            this.lblYear = new ZenroLor.BrironexLabel(this.components);
            this.txtEmpPanNo = new ZenroLor.BrironexTextBox();
            this.lblPanGirNo = new ZenroLor.BrironexLabel(this.components);
            this.txtDesignation = new ZenroLor.BrironexTextBox();
            this.lblDesignation = new ZenroLor.BrironexLabel(this.components);
            this.cboEmployee = new ZenroLor.BrironexComboBox(this.components);
            this.brironexLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.gbEmployer = new ZenroLor.BrironexGroupBox(this.components);
            this.txtEmpNet = new ZenroLor.BrironexTextBox();
            this.lblEmpNet = new ZenroLor.BrironexLabel(this.components);
            this.txtEmployerTan = new ZenroLor.BrironexTextBox();
            this.txtEmployerPan = new ZenroLor.BrironexTextBox();
            this.txtEmployerAdd = new ZenroLor.BrironexTextBox();
            this.cboEmployer = new ZenroLor.BrironexComboBox(this.components);
            this.lblEmpTan = new ZenroLor.BrironexLabel(this.components);
            this.lblEmpPanNo = new ZenroLor.BrironexLabel(this.components);
            this.lblEmpAdd = new ZenroLor.BrironexLabel(this.components);
            this.lblEmpName = new ZenroLor.BrironexLabel(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.c1TrueDBGrid1 = new ZenroLor.BrironexTrueDbGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.one = new ZenroLor.BrironexTrueDbGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).BeginInit();
            this.gbEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brironexDateTimePicker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brironexDateTimePicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee)).BeginInit();
            this.gbEmployer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployer)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.one)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            // 
            // gbEmployee
            // 
            this.gbEmployee.Controls.Add(this.brironexDateTimePicker2);
            this.gbEmployee.Controls.Add(this.brironexDateTimePicker1);
            this.gbEmployee.Controls.Add(this.lblFrom);
            this.gbEmployee.Controls.Add(this.lblTo);
            this.gbEmployee.Controls.Add(this.cboYear);
            this.gbEmployee.Controls.Add(this.lblYear);
            this.gbEmployee.Controls.Add(this.txtEmpPanNo);
            this.gbEmployee.Controls.Add(this.lblPanGirNo);
            this.gbEmployee.Controls.Add(this.txtDesignation);
            this.gbEmployee.Controls.Add(this.lblDesignation);
            this.gbEmployee.Controls.Add(this.cboEmployee);
            this.gbEmployee.Controls.Add(this.brironexLabel1);
            this.gbEmployee.Location = new System.Drawing.Point(408, 31);
            this.gbEmployee.Name = "gbEmployee";
            this.gbEmployee.Size = new System.Drawing.Size(380, 96);
            this.gbEmployee.TabIndex = 1;
            this.gbEmployee.TabStop = false;
            this.gbEmployee.Text = "Employee";
            // 
            // brironexDateTimePicker2
            // 
            this.brironexDateTimePicker2.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.brironexDateTimePicker2.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.brironexDateTimePicker2.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.brironexDateTimePicker2.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.brironexDateTimePicker2.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.brironexDateTimePicker2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.brironexDateTimePicker2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.IncludeLiterals) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask)));
            this.brironexDateTimePicker2.EmptyAsNull = true;
            this.brironexDateTimePicker2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.brironexDateTimePicker2.Location = new System.Drawing.Point(265, 65);
            this.brironexDateTimePicker2.Name = "brironexDateTimePicker2";
            this.brironexDateTimePicker2.Size = new System.Drawing.Size(109, 20);
            this.brironexDateTimePicker2.TabIndex = 5;
            this.brironexDateTimePicker2.Tag = null;
            this.brironexDateTimePicker2.Value = new System.DateTime(2009, 5, 27, 10, 41, 26, 618);
            this.brironexDateTimePicker2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // brironexDateTimePicker1
            // 
            this.brironexDateTimePicker1.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.brironexDateTimePicker1.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.brironexDateTimePicker1.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.brironexDateTimePicker1.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.brironexDateTimePicker1.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.brironexDateTimePicker1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.brironexDateTimePicker1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.IncludeLiterals) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask)));
            this.brironexDateTimePicker1.EmptyAsNull = true;
            this.brironexDateTimePicker1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.brironexDateTimePicker1.Location = new System.Drawing.Point(64, 64);
            this.brironexDateTimePicker1.Name = "brironexDateTimePicker1";
            this.brironexDateTimePicker1.Size = new System.Drawing.Size(121, 20);
            this.brironexDateTimePicker1.TabIndex = 4;
            this.brironexDateTimePicker1.Tag = null;
            this.brironexDateTimePicker1.Value = new System.DateTime(2009, 5, 27, 10, 41, 26, 634);
            this.brironexDateTimePicker1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(2, 68);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(37, 13);
            this.lblFrom.TabIndex = 10;
            this.lblFrom.Text = "Period";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(198, 68);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 12;
            this.lblTo.Text = "To";
            // 
            // cboYear
            // 
            this.cboYear.AddItemSeparator = ';';
            this.cboYear.AutoCompletion = true;
            this.cboYear.AutoDropDown = true;
            this.cboYear.Caption = "";
            this.cboYear.CaptionHeight = 17;
            this.cboYear.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboYear.CheckTextValidation = true;
            this.cboYear.ColumnCaptionHeight = 17;
            this.cboYear.ColumnFooterHeight = 17;
            this.cboYear.ColumnHeaders = false;
            this.cboYear.ContentHeight = 15;
            this.cboYear.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboYear.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboYear.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboYear.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYear.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboYear.EditorHeight = 15;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Images.Add(((System.Drawing.Image)(resources.GetObject("cboYear.Images"))));
            this.cboYear.IsAlias = false;
            this.cboYear.ItemHeight = 15;
            this.cboYear.LimitToList = true;
            this.cboYear.Location = new System.Drawing.Point(265, 39);
            this.cboYear.MatchEntryTimeout = ((long)(2000));
            this.cboYear.MaxDropDownItems = ((short)(5));
            this.cboYear.MaxLength = 32767;
            this.cboYear.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboYear.Name = "cboYear";
            this.cboYear.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboYear.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboYear.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboYear.SelectedItem = "";
            this.cboYear.Size = new System.Drawing.Size(109, 21);
            this.cboYear.SuperBack = true;
            this.cboYear.TabIndex = 3;
            this.cboYear.PropBag = resources.GetString("cboYear.PropBag");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(198, 35);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(66, 26);
            this.lblYear.TabIndex = 9;
            this.lblYear.Text = "Assessment \r\nYear";
            // 
            // txtEmpPanNo
            // 
            this.txtEmpPanNo.DecimalPlace = 2;
            this.txtEmpPanNo.IsInteger = false;
            this.txtEmpPanNo.IsMandatory = false;
            this.txtEmpPanNo.IsNegative = true;
            this.txtEmpPanNo.IsNumeric = false;
            this.txtEmpPanNo.IsPercentage = false;
            this.txtEmpPanNo.Location = new System.Drawing.Point(64, 39);
            this.txtEmpPanNo.Name = "txtEmpPanNo";
            this.txtEmpPanNo.Size = new System.Drawing.Size(121, 20);
            this.txtEmpPanNo.TabIndex = 2;
            // 
            // lblPanGirNo
            // 
            this.lblPanGirNo.AutoSize = true;
            this.lblPanGirNo.Location = new System.Drawing.Point(2, 43);
            this.lblPanGirNo.Name = "lblPanGirNo";
            this.lblPanGirNo.Size = new System.Drawing.Size(64, 13);
            this.lblPanGirNo.TabIndex = 8;
            this.lblPanGirNo.Text = "Pan/Gir No.";
            // 
            // txtDesignation
            // 
            this.txtDesignation.DecimalPlace = 2;
            this.txtDesignation.IsInteger = false;
            this.txtDesignation.IsMandatory = false;
            this.txtDesignation.IsNegative = true;
            this.txtDesignation.IsNumeric = false;
            this.txtDesignation.IsPercentage = false;
            this.txtDesignation.Location = new System.Drawing.Point(265, 14);
            this.txtDesignation.Name = "txtDesignation";
            this.txtDesignation.Size = new System.Drawing.Size(109, 20);
            this.txtDesignation.TabIndex = 1;
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(198, 18);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(63, 13);
            this.lblDesignation.TabIndex = 7;
            this.lblDesignation.Text = "Designation";
            // 
            // cboEmployee
            // 
            this.cboEmployee.AddItemSeparator = ';';
            this.cboEmployee.AutoCompletion = true;
            this.cboEmployee.AutoDropDown = true;
            this.cboEmployee.Caption = "";
            this.cboEmployee.CaptionHeight = 17;
            this.cboEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboEmployee.CheckTextValidation = true;
            this.cboEmployee.ColumnCaptionHeight = 17;
            this.cboEmployee.ColumnFooterHeight = 17;
            this.cboEmployee.ColumnHeaders = false;
            this.cboEmployee.ContentHeight = 15;
            this.cboEmployee.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboEmployee.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboEmployee.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboEmployee.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployee.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEmployee.EditorHeight = 15;
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.Images.Add(((System.Drawing.Image)(resources.GetObject("cboEmployee.Images"))));
            this.cboEmployee.IsAlias = false;
            this.cboEmployee.ItemHeight = 15;
            this.cboEmployee.LimitToList = true;
            this.cboEmployee.Location = new System.Drawing.Point(64, 14);
            this.cboEmployee.MatchEntryTimeout = ((long)(2000));
            this.cboEmployee.MaxDropDownItems = ((short)(5));
            this.cboEmployee.MaxLength = 32767;
            this.cboEmployee.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboEmployee.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboEmployee.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboEmployee.SelectedItem = "";
            this.cboEmployee.Size = new System.Drawing.Size(121, 21);
            this.cboEmployee.SuperBack = true;
            this.cboEmployee.TabIndex = 0;
            this.cboEmployee.PropBag = resources.GetString("cboEmployee.PropBag");
            // 
            // brironexLabel1
            // 
            this.brironexLabel1.AutoSize = true;
            this.brironexLabel1.Location = new System.Drawing.Point(2, 18);
            this.brironexLabel1.Name = "brironexLabel1";
            this.brironexLabel1.Size = new System.Drawing.Size(35, 13);
            this.brironexLabel1.TabIndex = 6;
            this.brironexLabel1.Text = "Name";
            // 
            // gbEmployer
            // 
            this.gbEmployer.Controls.Add(this.txtEmpNet);
            this.gbEmployer.Controls.Add(this.lblEmpNet);
            this.gbEmployer.Controls.Add(this.txtEmployerTan);
            this.gbEmployer.Controls.Add(this.txtEmployerPan);
            this.gbEmployer.Controls.Add(this.txtEmployerAdd);
            this.gbEmployer.Controls.Add(this.cboEmployer);
            this.gbEmployer.Controls.Add(this.lblEmpTan);
            this.gbEmployer.Controls.Add(this.lblEmpPanNo);
            this.gbEmployer.Controls.Add(this.lblEmpAdd);
            this.gbEmployer.Controls.Add(this.lblEmpName);
            this.gbEmployer.Location = new System.Drawing.Point(6, 31);
            this.gbEmployer.Name = "gbEmployer";
            this.gbEmployer.Size = new System.Drawing.Size(396, 96);
            this.gbEmployer.TabIndex = 0;
            this.gbEmployer.TabStop = false;
            this.gbEmployer.Text = "Employer";
            // 
            // txtEmpNet
            // 
            this.txtEmpNet.DecimalPlace = 2;
            this.txtEmpNet.IsInteger = false;
            this.txtEmpNet.IsMandatory = false;
            this.txtEmpNet.IsNegative = true;
            this.txtEmpNet.IsNumeric = false;
            this.txtEmpNet.IsPercentage = false;
            this.txtEmpNet.Location = new System.Drawing.Point(232, 62);
            this.txtEmpNet.Name = "txtEmpNet";
            this.txtEmpNet.Size = new System.Drawing.Size(121, 20);
            this.txtEmpNet.TabIndex = 4;
            // 
            // lblEmpNet
            // 
            this.lblEmpNet.AutoSize = true;
            this.lblEmpNet.Location = new System.Drawing.Point(5, 63);
            this.lblEmpNet.Name = "lblEmpNet";
            this.lblEmpNet.Size = new System.Drawing.Size(202, 26);
            this.lblEmpNet.TabIndex = 8;
            this.lblEmpNet.Text = "Tds Circle where annual return/statement\r\n under section 206 is to be field";
            // 
            // txtEmployerTan
            // 
            this.txtEmployerTan.DecimalPlace = 2;
            this.txtEmployerTan.IsInteger = false;
            this.txtEmployerTan.IsMandatory = false;
            this.txtEmployerTan.IsNegative = true;
            this.txtEmployerTan.IsNumeric = false;
            this.txtEmployerTan.IsPercentage = false;
            this.txtEmployerTan.Location = new System.Drawing.Point(232, 39);
            this.txtEmployerTan.Name = "txtEmployerTan";
            this.txtEmployerTan.Size = new System.Drawing.Size(121, 20);
            this.txtEmployerTan.TabIndex = 3;
            // 
            // txtEmployerPan
            // 
            this.txtEmployerPan.DecimalPlace = 2;
            this.txtEmployerPan.IsInteger = false;
            this.txtEmployerPan.IsMandatory = false;
            this.txtEmployerPan.IsNegative = true;
            this.txtEmployerPan.IsNumeric = false;
            this.txtEmployerPan.IsPercentage = false;
            this.txtEmployerPan.Location = new System.Drawing.Point(54, 39);
            this.txtEmployerPan.Name = "txtEmployerPan";
            this.txtEmployerPan.Size = new System.Drawing.Size(121, 20);
            this.txtEmployerPan.TabIndex = 2;
            // 
            // txtEmployerAdd
            // 
            this.txtEmployerAdd.DecimalPlace = 2;
            this.txtEmployerAdd.IsInteger = false;
            this.txtEmployerAdd.IsMandatory = false;
            this.txtEmployerAdd.IsNegative = true;
            this.txtEmployerAdd.IsNumeric = false;
            this.txtEmployerAdd.IsPercentage = false;
            this.txtEmployerAdd.Location = new System.Drawing.Point(232, 12);
            this.txtEmployerAdd.Name = "txtEmployerAdd";
            this.txtEmployerAdd.Size = new System.Drawing.Size(160, 20);
            this.txtEmployerAdd.TabIndex = 1;
            // 
            // cboEmployer
            // 
            this.cboEmployer.AddItemSeparator = ';';
            this.cboEmployer.AutoCompletion = true;
            this.cboEmployer.AutoDropDown = true;
            this.cboEmployer.Caption = "";
            this.cboEmployer.CaptionHeight = 17;
            this.cboEmployer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboEmployer.CheckTextValidation = true;
            this.cboEmployer.ColumnCaptionHeight = 17;
            this.cboEmployer.ColumnFooterHeight = 17;
            this.cboEmployer.ColumnHeaders = false;
            this.cboEmployer.ContentHeight = 15;
            this.cboEmployer.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboEmployer.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboEmployer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboEmployer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEmployer.EditorHeight = 15;
            this.cboEmployer.FormattingEnabled = true;
            this.cboEmployer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboEmployer.Images"))));
            this.cboEmployer.IsAlias = false;
            this.cboEmployer.ItemHeight = 15;
            this.cboEmployer.LimitToList = true;
            this.cboEmployer.Location = new System.Drawing.Point(54, 12);
            this.cboEmployer.MatchEntryTimeout = ((long)(2000));
            this.cboEmployer.MaxDropDownItems = ((short)(5));
            this.cboEmployer.MaxLength = 32767;
            this.cboEmployer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboEmployer.Name = "cboEmployer";
            this.cboEmployer.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboEmployer.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboEmployer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboEmployer.SelectedItem = "";
            this.cboEmployer.Size = new System.Drawing.Size(121, 21);
            this.cboEmployer.SuperBack = true;
            this.cboEmployer.TabIndex = 0;
            this.cboEmployer.PropBag = resources.GetString("cboEmployer.PropBag");
            // 
            // lblEmpTan
            // 
            this.lblEmpTan.AutoSize = true;
            this.lblEmpTan.Location = new System.Drawing.Point(181, 43);
            this.lblEmpTan.Name = "lblEmpTan";
            this.lblEmpTan.Size = new System.Drawing.Size(26, 13);
            this.lblEmpTan.TabIndex = 3;
            this.lblEmpTan.Text = "Tan";
            // 
            // lblEmpPanNo
            // 
            this.lblEmpPanNo.AutoSize = true;
            this.lblEmpPanNo.Location = new System.Drawing.Point(5, 43);
            this.lblEmpPanNo.Name = "lblEmpPanNo";
            this.lblEmpPanNo.Size = new System.Drawing.Size(46, 13);
            this.lblEmpPanNo.TabIndex = 7;
            this.lblEmpPanNo.Text = "Pan No.";
            // 
            // lblEmpAdd
            // 
            this.lblEmpAdd.AutoSize = true;
            this.lblEmpAdd.Location = new System.Drawing.Point(181, 16);
            this.lblEmpAdd.Name = "lblEmpAdd";
            this.lblEmpAdd.Size = new System.Drawing.Size(45, 13);
            this.lblEmpAdd.TabIndex = 1;
            this.lblEmpAdd.Text = "Address";
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            this.lblEmpName.Location = new System.Drawing.Point(5, 16);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new System.Drawing.Size(35, 13);
            this.lblEmpName.TabIndex = 6;
            this.lblEmpName.Text = "Name";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 133);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(795, 246);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.c1TrueDBGrid1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(787, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Details of salary paid and any other income and tax deducted";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowAddNew = true;
            this.c1TrueDBGrid1.AllowDelete = true;
            this.c1TrueDBGrid1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(-2, 0);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(794, 217);
            this.c1TrueDBGrid1.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.c1TrueDBGrid1.TabIndex = 0;
            this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.WrapCellPointer = true;
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.one);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(787, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Details of tax deducted and deposited into Central Government Account";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // one
            // 
            this.one.AllowAddNew = true;
            this.one.AllowDelete = true;
            this.one.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.one.GroupByCaption = "Drag a column header here to group by that column";
            this.one.Images.Add(((System.Drawing.Image)(resources.GetObject("one.Images"))));
            this.one.Location = new System.Drawing.Point(-2, 2);
            this.one.Name = "one";
            this.one.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.one.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.one.PreviewInfo.ZoomFactor = 75;
            this.one.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("one.PrintInfo.PageSettings")));
            this.one.Size = new System.Drawing.Size(785, 218);
            this.one.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.one.TabIndex = 69;
            this.one.Text = "c1TrueDBGrid1";
            this.one.WrapCellPointer = true;
            this.one.PropBag = resources.GetString("one.PropBag");
            // 
            // frmTDSTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 375);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gbEmployee);
            this.Controls.Add(this.gbEmployer);
            this.Name = "frmTDSTax";
            this.Text = "frmTDSTax";
            this.Load += new System.EventHandler(this.frmTDSTax_Load);
            this.Controls.SetChildIndex(this.gbEmployer, 0);
            this.Controls.SetChildIndex(this.gbEmployee, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).EndInit();
            this.gbEmployee.ResumeLayout(false);
            this.gbEmployee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brironexDateTimePicker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brironexDateTimePicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee)).EndInit();
            this.gbEmployer.ResumeLayout(false);
            this.gbEmployer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployer)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.one)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
