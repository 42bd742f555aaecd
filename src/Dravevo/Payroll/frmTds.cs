/*
 * Builds a WinForms screen on FrmBase with three group boxes: employer and employee boxes side by
 * side across the top, and a details box below that pairs numbered salary and tax lines with
 * amount text boxes set in columns. InitializeComponent creates every control, sets the base
 * class's timer to a 300000 ms (five minute) interval and hooks Load, after which frmTds_Load
 * fills the year list. Dispose then releases the container's components before handing off to the
 * base form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Payroll
{
    /// <summary>
    /// Screen for the yearly salary tax-deduction certificate. The timer, dsBase and dsCopy it
    /// configures are not declared here, so they come from FrmBase.
    /// </summary>
    public class frmTds : FrmBase
    {
        /// <summary>
        /// The base constructor has already run by the time this body starts, so dsBase, dsCopy and
        /// timer1 must exist by then; InitializeComponent calls BeginInit on them and sets timer1's
        /// properties, and would throw if any were still null.
        /// </summary>
        public frmTds()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the year list when the form loads. This runs only because InitializeComponent
        /// wires it to Load.
        /// </summary>
        private void frmTds_Load(object sender, EventArgs e)
        {
            // The details group ends at 589 px (130 + 459), below the 408 px client height, so the
            // lower rows can only be reached by scrolling.
            this.VScroll = true;

            // Years are added as text, so the list keeps insertion order: 2000 to 2007 rising,
            // then the later years.
            cboYear.AddItem("2000");
            cboYear.AddItem("2001");
            cboYear.AddItem("2002");
            cboYear.AddItem("2003");
            cboYear.AddItem("2004");
            cboYear.AddItem("2005");
            cboYear.AddItem("2006");
            cboYear.AddItem("2007");
            // Counts down from the current year and stops above 2007, so no year is listed twice.
            // In 2010 the list ends 2007, 2010, 2009, 2008. If the clock reads 2007 or earlier,
            // nothing is added here.
            for (int I = GeneralClass.SwilConvert.ToInt16(DateTime.Today.Year); I > 2007; I--)
            {
                // Each pass appends one entry, so a clock year Y above 2007 adds Y − 2007 items;
                // in 2010 that is 3, giving 11 entries in all.
                cboYear.AddItem(I.ToString());
            }

        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not when called from the
            // finalizer.
            if (disposing && components != null)
            {
                // Only the group boxes, labels and combo boxes were built with this container; the
                // text boxes and the checked list box sit in the group boxes' Controls and are
                // disposed along with those parent controls.
                components.Dispose();
            }
            // Runs on both the explicit and the finalizer path, so FrmBase and Form still release
            // what they own.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTds));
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
            this.gbEmployee = new ZenroLor.BrironexGroupBox(this.components);
            this.lblFrom = new ZenroLor.BrironexLabel(this.components);
            this.lblTo = new ZenroLor.BrironexLabel(this.components);
            this.cboMonthTo = new ZenroLor.BrironexComboBox(this.components);
            this.lblMonthN = new ZenroLor.BrironexLabel(this.components);
            this.cboMonth = new ZenroLor.BrironexComboBox(this.components);
            this.lblMonth = new ZenroLor.BrironexLabel(this.components);
            this.cboYear = new ZenroLor.BrironexComboBox(this.components);
            this.lblYear = new ZenroLor.BrironexLabel(this.components);
            this.txtEmpPanNo = new ZenroLor.BrironexTextBox();
            this.lblPanGirNo = new ZenroLor.BrironexLabel(this.components);
            this.txtDesignation = new ZenroLor.BrironexTextBox();
            this.lblDesignation = new ZenroLor.BrironexLabel(this.components);
            this.cboEmployee = new ZenroLor.BrironexComboBox(this.components);
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.gbDetails = new ZenroLor.BrironexGroupBox(this.components);
            this.swilTextBox23 = new ZenroLor.BrironexTextBox();
            this.swilTextBox22 = new ZenroLor.BrironexTextBox();
            this.swilTextBox21 = new ZenroLor.BrironexTextBox();
            this.swilTextBox20 = new ZenroLor.BrironexTextBox();
            this.swilLabel27 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox19 = new ZenroLor.BrironexTextBox();
            this.swilTextBox18 = new ZenroLor.BrironexTextBox();
            this.swilTextBox17 = new ZenroLor.BrironexTextBox();
            this.swilTextBox16 = new ZenroLor.BrironexTextBox();
            this.swilLabel26 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel25 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel24 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel23 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel22 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel21 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox15 = new ZenroLor.BrironexTextBox();
            this.swilTextBox14 = new ZenroLor.BrironexTextBox();
            this.swilLabel20 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel19 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox13 = new ZenroLor.BrironexTextBox();
            this.swilLabel18 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox12 = new ZenroLor.BrironexTextBox();
            this.swilLabel17 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox11 = new ZenroLor.BrironexTextBox();
            this.swilLabel16 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox10 = new ZenroLor.BrironexTextBox();
            this.swilTextBox9 = new ZenroLor.BrironexTextBox();
            this.swilLabel15 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox8 = new ZenroLor.BrironexTextBox();
            this.swilLabel14 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox7 = new ZenroLor.BrironexTextBox();
            this.swilLabel13 = new ZenroLor.BrironexLabel(this.components);
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.swilLabel12 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel11 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox6 = new ZenroLor.BrironexTextBox();
            this.swilLabel10 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox5 = new ZenroLor.BrironexTextBox();
            this.swilLabel9 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel8 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel7 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel6 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel5 = new ZenroLor.BrironexLabel(this.components);
            this.swilTextBox4 = new ZenroLor.BrironexTextBox();
            this.swilTextBox3 = new ZenroLor.BrironexTextBox();
            this.swilTextBox2 = new ZenroLor.BrironexTextBox();
            this.swilTextBox1 = new ZenroLor.BrironexTextBox();
            this.swilLabel4 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel3 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.lblGrossProvisions = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).BeginInit();
            this.gbEmployer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployer)).BeginInit();
            this.gbEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee)).BeginInit();
            this.gbDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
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
            this.gbEmployer.Location = new System.Drawing.Point(4, 28);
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
            this.txtEmpNet.Location = new System.Drawing.Point(54, 65);
            this.txtEmpNet.Name = "txtEmpNet";
            this.txtEmpNet.Size = new System.Drawing.Size(121, 20);
            this.txtEmpNet.TabIndex = 4;
            // 
            // lblEmpNet
            // 
            this.lblEmpNet.AutoSize = true;
            this.lblEmpNet.Location = new System.Drawing.Point(5, 69);
            this.lblEmpNet.Name = "lblEmpNet";
            this.lblEmpNet.Size = new System.Drawing.Size(24, 13);
            this.lblEmpNet.TabIndex = 8;
            this.lblEmpNet.Text = "Net";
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
            this.txtEmployerTan.Size = new System.Drawing.Size(107, 20);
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
            // gbEmployee
            // 
            this.gbEmployee.Controls.Add(this.lblFrom);
            this.gbEmployee.Controls.Add(this.lblTo);
            this.gbEmployee.Controls.Add(this.cboMonthTo);
            this.gbEmployee.Controls.Add(this.lblMonthN);
            this.gbEmployee.Controls.Add(this.cboMonth);
            this.gbEmployee.Controls.Add(this.lblMonth);
            this.gbEmployee.Controls.Add(this.cboYear);
            this.gbEmployee.Controls.Add(this.lblYear);
            this.gbEmployee.Controls.Add(this.txtEmpPanNo);
            this.gbEmployee.Controls.Add(this.lblPanGirNo);
            this.gbEmployee.Controls.Add(this.txtDesignation);
            this.gbEmployee.Controls.Add(this.lblDesignation);
            this.gbEmployee.Controls.Add(this.cboEmployee);
            this.gbEmployee.Controls.Add(this.swilLabel1);
            this.gbEmployee.Location = new System.Drawing.Point(406, 28);
            this.gbEmployee.Name = "gbEmployee";
            this.gbEmployee.Size = new System.Drawing.Size(380, 96);
            this.gbEmployee.TabIndex = 1;
            this.gbEmployee.TabStop = false;
            this.gbEmployee.Text = "Employee";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(2, 68);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 10;
            this.lblFrom.Text = "From";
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
            // cboMonthTo
            // 
            this.cboMonthTo.AddItemSeparator = ';';
            this.cboMonthTo.AutoCompletion = true;
            this.cboMonthTo.AutoDropDown = true;
            this.cboMonthTo.Caption = "";
            this.cboMonthTo.CaptionHeight = 17;
            this.cboMonthTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMonthTo.CheckTextValidation = true;
            this.cboMonthTo.ColumnCaptionHeight = 17;
            this.cboMonthTo.ColumnFooterHeight = 17;
            this.cboMonthTo.ColumnHeaders = false;
            this.cboMonthTo.ContentHeight = 15;
            this.cboMonthTo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMonthTo.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboMonthTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMonthTo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMonthTo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMonthTo.EditorHeight = 15;
            this.cboMonthTo.FormattingEnabled = true;
            this.cboMonthTo.Images.Add(((System.Drawing.Image)(resources.GetObject("cboMonthTo.Images"))));
            this.cboMonthTo.IsAlias = false;
            this.cboMonthTo.ItemHeight = 15;
            this.cboMonthTo.LimitToList = true;
            this.cboMonthTo.Location = new System.Drawing.Point(306, 64);
            this.cboMonthTo.MatchEntryTimeout = ((long)(2000));
            this.cboMonthTo.MaxDropDownItems = ((short)(5));
            this.cboMonthTo.MaxLength = 32767;
            this.cboMonthTo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMonthTo.Name = "cboMonthTo";
            this.cboMonthTo.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboMonthTo.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboMonthTo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMonthTo.SelectedItem = "";
            this.cboMonthTo.Size = new System.Drawing.Size(70, 21);
            this.cboMonthTo.SuperBack = true;
            this.cboMonthTo.TabIndex = 5;
            this.cboMonthTo.PropBag = resources.GetString("cboMonthTo.PropBag");
            // 
            // lblMonthN
            // 
            this.lblMonthN.AutoSize = true;
            this.lblMonthN.Location = new System.Drawing.Point(262, 68);
            this.lblMonthN.Name = "lblMonthN";
            this.lblMonthN.Size = new System.Drawing.Size(37, 13);
            this.lblMonthN.TabIndex = 13;
            this.lblMonthN.Text = "Month";
            // 
            // cboMonth
            // 
            this.cboMonth.AddItemSeparator = ';';
            this.cboMonth.AutoCompletion = true;
            this.cboMonth.AutoDropDown = true;
            this.cboMonth.Caption = "";
            this.cboMonth.CaptionHeight = 17;
            this.cboMonth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMonth.CheckTextValidation = true;
            this.cboMonth.ColumnCaptionHeight = 17;
            this.cboMonth.ColumnFooterHeight = 17;
            this.cboMonth.ColumnHeaders = false;
            this.cboMonth.ContentHeight = 15;
            this.cboMonth.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMonth.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboMonth.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMonth.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMonth.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMonth.EditorHeight = 15;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Images.Add(((System.Drawing.Image)(resources.GetObject("cboMonth.Images"))));
            this.cboMonth.IsAlias = false;
            this.cboMonth.ItemHeight = 15;
            this.cboMonth.LimitToList = true;
            this.cboMonth.Location = new System.Drawing.Point(115, 64);
            this.cboMonth.MatchEntryTimeout = ((long)(2000));
            this.cboMonth.MaxDropDownItems = ((short)(5));
            this.cboMonth.MaxLength = 32767;
            this.cboMonth.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboMonth.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboMonth.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMonth.SelectedItem = "";
            this.cboMonth.Size = new System.Drawing.Size(70, 21);
            this.cboMonth.SuperBack = true;
            this.cboMonth.TabIndex = 4;
            this.cboMonth.PropBag = resources.GetString("cboMonth.PropBag");
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(61, 68);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(37, 13);
            this.lblMonth.TabIndex = 11;
            this.lblMonth.Text = "Month";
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
            this.cboYear.Size = new System.Drawing.Size(111, 21);
            this.cboYear.SuperBack = true;
            this.cboYear.TabIndex = 3;
            this.cboYear.PropBag = resources.GetString("cboYear.PropBag");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(198, 43);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 13);
            this.lblYear.TabIndex = 9;
            this.lblYear.Text = "Year";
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
            this.txtDesignation.Size = new System.Drawing.Size(111, 20);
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
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Location = new System.Drawing.Point(2, 18);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(35, 13);
            this.swilLabel1.TabIndex = 6;
            this.swilLabel1.Text = "Name";
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.swilTextBox23);
            this.gbDetails.Controls.Add(this.swilTextBox22);
            this.gbDetails.Controls.Add(this.swilTextBox21);
            this.gbDetails.Controls.Add(this.swilTextBox20);
            this.gbDetails.Controls.Add(this.swilLabel27);
            this.gbDetails.Controls.Add(this.swilTextBox19);
            this.gbDetails.Controls.Add(this.swilTextBox18);
            this.gbDetails.Controls.Add(this.swilTextBox17);
            this.gbDetails.Controls.Add(this.swilTextBox16);
            this.gbDetails.Controls.Add(this.swilLabel26);
            this.gbDetails.Controls.Add(this.swilLabel25);
            this.gbDetails.Controls.Add(this.swilLabel24);
            this.gbDetails.Controls.Add(this.swilLabel23);
            this.gbDetails.Controls.Add(this.swilLabel22);
            this.gbDetails.Controls.Add(this.swilLabel21);
            this.gbDetails.Controls.Add(this.swilTextBox15);
            this.gbDetails.Controls.Add(this.swilTextBox14);
            this.gbDetails.Controls.Add(this.swilLabel20);
            this.gbDetails.Controls.Add(this.swilLabel19);
            this.gbDetails.Controls.Add(this.swilTextBox13);
            this.gbDetails.Controls.Add(this.swilLabel18);
            this.gbDetails.Controls.Add(this.swilTextBox12);
            this.gbDetails.Controls.Add(this.swilLabel17);
            this.gbDetails.Controls.Add(this.swilTextBox11);
            this.gbDetails.Controls.Add(this.swilLabel16);
            this.gbDetails.Controls.Add(this.swilTextBox10);
            this.gbDetails.Controls.Add(this.swilTextBox9);
            this.gbDetails.Controls.Add(this.swilLabel15);
            this.gbDetails.Controls.Add(this.swilTextBox8);
            this.gbDetails.Controls.Add(this.swilLabel14);
            this.gbDetails.Controls.Add(this.swilTextBox7);
            this.gbDetails.Controls.Add(this.swilLabel13);
            this.gbDetails.Controls.Add(this.checkedListBox1);
            this.gbDetails.Controls.Add(this.swilLabel12);
            this.gbDetails.Controls.Add(this.swilLabel11);
            this.gbDetails.Controls.Add(this.swilTextBox6);
            this.gbDetails.Controls.Add(this.swilLabel10);
            this.gbDetails.Controls.Add(this.swilTextBox5);
            this.gbDetails.Controls.Add(this.swilLabel9);
            this.gbDetails.Controls.Add(this.swilLabel8);
            this.gbDetails.Controls.Add(this.swilLabel7);
            this.gbDetails.Controls.Add(this.swilLabel6);
            this.gbDetails.Controls.Add(this.swilLabel5);
            this.gbDetails.Controls.Add(this.swilTextBox4);
            this.gbDetails.Controls.Add(this.swilTextBox3);
            this.gbDetails.Controls.Add(this.swilTextBox2);
            this.gbDetails.Controls.Add(this.swilTextBox1);
            this.gbDetails.Controls.Add(this.swilLabel4);
            this.gbDetails.Controls.Add(this.swilLabel3);
            this.gbDetails.Controls.Add(this.swilLabel2);
            this.gbDetails.Controls.Add(this.lblGrossProvisions);
            this.gbDetails.Location = new System.Drawing.Point(4, 130);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(778, 459);
            this.gbDetails.TabIndex = 2;
            this.gbDetails.TabStop = false;
            this.gbDetails.Text = "Details Of Salary Paid And any Other Income And Tax Deducted";
            // 
            // swilTextBox23
            // 
            this.swilTextBox23.DecimalPlace = 2;
            this.swilTextBox23.IsInteger = false;
            this.swilTextBox23.IsMandatory = false;
            this.swilTextBox23.IsNegative = true;
            this.swilTextBox23.IsNumeric = false;
            this.swilTextBox23.IsPercentage = false;
            this.swilTextBox23.Location = new System.Drawing.Point(689, 429);
            this.swilTextBox23.Name = "swilTextBox23";
            this.swilTextBox23.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox23.TabIndex = 67;
            // 
            // swilTextBox22
            // 
            this.swilTextBox22.DecimalPlace = 2;
            this.swilTextBox22.IsInteger = false;
            this.swilTextBox22.IsMandatory = false;
            this.swilTextBox22.IsNegative = true;
            this.swilTextBox22.IsNumeric = false;
            this.swilTextBox22.IsPercentage = false;
            this.swilTextBox22.Location = new System.Drawing.Point(689, 403);
            this.swilTextBox22.Name = "swilTextBox22";
            this.swilTextBox22.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox22.TabIndex = 66;
            // 
            // swilTextBox21
            // 
            this.swilTextBox21.DecimalPlace = 2;
            this.swilTextBox21.IsInteger = false;
            this.swilTextBox21.IsMandatory = false;
            this.swilTextBox21.IsNegative = true;
            this.swilTextBox21.IsNumeric = false;
            this.swilTextBox21.IsPercentage = false;
            this.swilTextBox21.Location = new System.Drawing.Point(472, 403);
            this.swilTextBox21.Name = "swilTextBox21";
            this.swilTextBox21.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox21.TabIndex = 65;
            // 
            // swilTextBox20
            // 
            this.swilTextBox20.DecimalPlace = 2;
            this.swilTextBox20.IsInteger = false;
            this.swilTextBox20.IsMandatory = false;
            this.swilTextBox20.IsNegative = true;
            this.swilTextBox20.IsNumeric = false;
            this.swilTextBox20.IsPercentage = false;
            this.swilTextBox20.Location = new System.Drawing.Point(472, 383);
            this.swilTextBox20.Name = "swilTextBox20";
            this.swilTextBox20.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox20.TabIndex = 64;
            // 
            // swilLabel27
            // 
            this.swilLabel27.AutoSize = true;
            this.swilLabel27.Location = new System.Drawing.Point(5, 406);
            this.swilLabel27.Name = "swilLabel27";
            this.swilLabel27.Size = new System.Drawing.Size(365, 26);
            this.swilLabel27.TabIndex = 63;
            this.swilLabel27.Text = " (b) Tax paid by the employer on behalf of the employee under section192(1)\r\n  on" +
                " perquisites under section 17(2)";
            // 
            // swilTextBox19
            // 
            this.swilTextBox19.DecimalPlace = 2;
            this.swilTextBox19.IsInteger = false;
            this.swilTextBox19.IsMandatory = false;
            this.swilTextBox19.IsNegative = true;
            this.swilTextBox19.IsNumeric = false;
            this.swilTextBox19.IsPercentage = false;
            this.swilTextBox19.Location = new System.Drawing.Point(689, 372);
            this.swilTextBox19.Name = "swilTextBox19";
            this.swilTextBox19.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox19.TabIndex = 62;
            // 
            // swilTextBox18
            // 
            this.swilTextBox18.DecimalPlace = 2;
            this.swilTextBox18.IsInteger = false;
            this.swilTextBox18.IsMandatory = false;
            this.swilTextBox18.IsNegative = true;
            this.swilTextBox18.IsNumeric = false;
            this.swilTextBox18.IsPercentage = false;
            this.swilTextBox18.Location = new System.Drawing.Point(689, 352);
            this.swilTextBox18.Name = "swilTextBox18";
            this.swilTextBox18.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox18.TabIndex = 61;
            // 
            // swilTextBox17
            // 
            this.swilTextBox17.DecimalPlace = 2;
            this.swilTextBox17.IsInteger = false;
            this.swilTextBox17.IsMandatory = false;
            this.swilTextBox17.IsNegative = true;
            this.swilTextBox17.IsNumeric = false;
            this.swilTextBox17.IsPercentage = false;
            this.swilTextBox17.Location = new System.Drawing.Point(689, 332);
            this.swilTextBox17.Name = "swilTextBox17";
            this.swilTextBox17.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox17.TabIndex = 60;
            // 
            // swilTextBox16
            // 
            this.swilTextBox16.DecimalPlace = 2;
            this.swilTextBox16.IsInteger = false;
            this.swilTextBox16.IsMandatory = false;
            this.swilTextBox16.IsNegative = true;
            this.swilTextBox16.IsNumeric = false;
            this.swilTextBox16.IsPercentage = false;
            this.swilTextBox16.Location = new System.Drawing.Point(689, 312);
            this.swilTextBox16.Name = "swilTextBox16";
            this.swilTextBox16.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox16.TabIndex = 59;
            // 
            // swilLabel26
            // 
            this.swilLabel26.AutoSize = true;
            this.swilLabel26.Location = new System.Drawing.Point(5, 357);
            this.swilLabel26.Name = "swilLabel26";
            this.swilLabel26.Size = new System.Drawing.Size(206, 13);
            this.swilLabel26.TabIndex = 58;
            this.swilLabel26.Text = "(15) Relief under section 89(attach details)";
            // 
            // swilLabel25
            // 
            this.swilLabel25.AutoSize = true;
            this.swilLabel25.Location = new System.Drawing.Point(5, 375);
            this.swilLabel25.Name = "swilLabel25";
            this.swilLabel25.Size = new System.Drawing.Size(86, 13);
            this.swilLabel25.TabIndex = 57;
            this.swilLabel25.Text = "(16) Tax payable";
            // 
            // swilLabel24
            // 
            this.swilLabel24.AutoSize = true;
            this.swilLabel24.Location = new System.Drawing.Point(5, 391);
            this.swilLabel24.Name = "swilLabel24";
            this.swilLabel24.Size = new System.Drawing.Size(284, 13);
            this.swilLabel24.TabIndex = 56;
            this.swilLabel24.Text = "(17) Less  (a) Tax deducted at source under section 192(1)";
            // 
            // swilLabel23
            // 
            this.swilLabel23.AutoSize = true;
            this.swilLabel23.Location = new System.Drawing.Point(5, 436);
            this.swilLabel23.Name = "swilLabel23";
            this.swilLabel23.Size = new System.Drawing.Size(145, 13);
            this.swilLabel23.TabIndex = 55;
            this.swilLabel23.Text = "(18) Tax Payable /refundable";
            // 
            // swilLabel22
            // 
            this.swilLabel22.AutoSize = true;
            this.swilLabel22.Location = new System.Drawing.Point(5, 338);
            this.swilLabel22.Name = "swilLabel22";
            this.swilLabel22.Size = new System.Drawing.Size(96, 13);
            this.swilLabel22.TabIndex = 54;
            this.swilLabel22.Text = "(14) Eduction Cess";
            // 
            // swilLabel21
            // 
            this.swilLabel21.AutoSize = true;
            this.swilLabel21.Location = new System.Drawing.Point(5, 319);
            this.swilLabel21.Name = "swilLabel21";
            this.swilLabel21.Size = new System.Drawing.Size(77, 13);
            this.swilLabel21.TabIndex = 53;
            this.swilLabel21.Text = "(13) Surcharge";
            // 
            // swilTextBox15
            // 
            this.swilTextBox15.DecimalPlace = 2;
            this.swilTextBox15.IsInteger = false;
            this.swilTextBox15.IsMandatory = false;
            this.swilTextBox15.IsNegative = true;
            this.swilTextBox15.IsNumeric = false;
            this.swilTextBox15.IsPercentage = false;
            this.swilTextBox15.Location = new System.Drawing.Point(689, 272);
            this.swilTextBox15.Name = "swilTextBox15";
            this.swilTextBox15.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox15.TabIndex = 16;
            // 
            // swilTextBox14
            // 
            this.swilTextBox14.DecimalPlace = 2;
            this.swilTextBox14.IsInteger = false;
            this.swilTextBox14.IsMandatory = false;
            this.swilTextBox14.IsNegative = true;
            this.swilTextBox14.IsNumeric = false;
            this.swilTextBox14.IsPercentage = false;
            this.swilTextBox14.Location = new System.Drawing.Point(689, 292);
            this.swilTextBox14.Name = "swilTextBox14";
            this.swilTextBox14.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox14.TabIndex = 51;
            // 
            // swilLabel20
            // 
            this.swilLabel20.AutoSize = true;
            this.swilLabel20.Location = new System.Drawing.Point(5, 301);
            this.swilLabel20.Name = "swilLabel20";
            this.swilLabel20.Size = new System.Drawing.Size(121, 13);
            this.swilLabel20.TabIndex = 50;
            this.swilLabel20.Text = "(12) Tax on total income";
            // 
            // swilLabel19
            // 
            this.swilLabel19.AutoSize = true;
            this.swilLabel19.Location = new System.Drawing.Point(5, 281);
            this.swilLabel19.Name = "swilLabel19";
            this.swilLabel19.Size = new System.Drawing.Size(117, 13);
            this.swilLabel19.TabIndex = 49;
            this.swilLabel19.Text = "(11) Total Income(8-10)";
            // 
            // swilTextBox13
            // 
            this.swilTextBox13.DecimalPlace = 2;
            this.swilTextBox13.IsInteger = false;
            this.swilTextBox13.IsMandatory = false;
            this.swilTextBox13.IsNegative = true;
            this.swilTextBox13.IsNumeric = false;
            this.swilTextBox13.IsPercentage = false;
            this.swilTextBox13.Location = new System.Drawing.Point(689, 252);
            this.swilTextBox13.Name = "swilTextBox13";
            this.swilTextBox13.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox13.TabIndex = 15;
            // 
            // swilLabel18
            // 
            this.swilLabel18.AutoSize = true;
            this.swilLabel18.Location = new System.Drawing.Point(5, 261);
            this.swilLabel18.Name = "swilLabel18";
            this.swilLabel18.Size = new System.Drawing.Size(279, 13);
            this.swilLabel18.TabIndex = 47;
            this.swilLabel18.Text = "(10) Aggregate of Deductiable amount under chapter \\/ A";
            // 
            // swilTextBox12
            // 
            this.swilTextBox12.DecimalPlace = 2;
            this.swilTextBox12.IsInteger = false;
            this.swilTextBox12.IsMandatory = false;
            this.swilTextBox12.IsNegative = true;
            this.swilTextBox12.IsNumeric = false;
            this.swilTextBox12.IsPercentage = false;
            this.swilTextBox12.Location = new System.Drawing.Point(472, 237);
            this.swilTextBox12.Name = "swilTextBox12";
            this.swilTextBox12.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox12.TabIndex = 13;
            // 
            // swilLabel17
            // 
            this.swilLabel17.AutoSize = true;
            this.swilLabel17.Location = new System.Drawing.Point(5, 244);
            this.swilLabel17.Name = "swilLabel17";
            this.swilLabel17.Size = new System.Drawing.Size(163, 13);
            this.swilLabel17.TabIndex = 45;
            this.swilLabel17.Text = "(9) Deduction under Chapter\\/| A";
            // 
            // swilTextBox11
            // 
            this.swilTextBox11.DecimalPlace = 2;
            this.swilTextBox11.IsInteger = false;
            this.swilTextBox11.IsMandatory = false;
            this.swilTextBox11.IsNegative = true;
            this.swilTextBox11.IsNumeric = false;
            this.swilTextBox11.IsPercentage = false;
            this.swilTextBox11.Location = new System.Drawing.Point(689, 221);
            this.swilTextBox11.Name = "swilTextBox11";
            this.swilTextBox11.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox11.TabIndex = 12;
            // 
            // swilLabel16
            // 
            this.swilLabel16.AutoSize = true;
            this.swilLabel16.Location = new System.Drawing.Point(5, 227);
            this.swilLabel16.Name = "swilLabel16";
            this.swilLabel16.Size = new System.Drawing.Size(112, 13);
            this.swilLabel16.TabIndex = 43;
            this.swilLabel16.Text = "(8)  Gross total income";
            // 
            // swilTextBox10
            // 
            this.swilTextBox10.DecimalPlace = 2;
            this.swilTextBox10.IsInteger = false;
            this.swilTextBox10.IsMandatory = false;
            this.swilTextBox10.IsNegative = true;
            this.swilTextBox10.IsNumeric = false;
            this.swilTextBox10.IsPercentage = false;
            this.swilTextBox10.Location = new System.Drawing.Point(689, 201);
            this.swilTextBox10.Name = "swilTextBox10";
            this.swilTextBox10.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox10.TabIndex = 11;
            // 
            // swilTextBox9
            // 
            this.swilTextBox9.DecimalPlace = 2;
            this.swilTextBox9.IsInteger = false;
            this.swilTextBox9.IsMandatory = false;
            this.swilTextBox9.IsNegative = true;
            this.swilTextBox9.IsNumeric = false;
            this.swilTextBox9.IsPercentage = false;
            this.swilTextBox9.Location = new System.Drawing.Point(472, 201);
            this.swilTextBox9.Name = "swilTextBox9";
            this.swilTextBox9.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox9.TabIndex = 10;
            // 
            // swilLabel15
            // 
            this.swilLabel15.AutoSize = true;
            this.swilLabel15.Location = new System.Drawing.Point(5, 205);
            this.swilLabel15.Name = "swilLabel15";
            this.swilLabel15.Size = new System.Drawing.Size(400, 13);
            this.swilLabel15.TabIndex = 40;
            this.swilLabel15.Text = "(7) Add any other income reported by the Employee  (a) Income from house property" +
                "";
            // 
            // swilTextBox8
            // 
            this.swilTextBox8.DecimalPlace = 2;
            this.swilTextBox8.IsInteger = false;
            this.swilTextBox8.IsMandatory = false;
            this.swilTextBox8.IsNegative = true;
            this.swilTextBox8.IsNumeric = false;
            this.swilTextBox8.IsPercentage = false;
            this.swilTextBox8.Location = new System.Drawing.Point(689, 181);
            this.swilTextBox8.Name = "swilTextBox8";
            this.swilTextBox8.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox8.TabIndex = 9;
            // 
            // swilLabel14
            // 
            this.swilLabel14.AutoSize = true;
            this.swilLabel14.Location = new System.Drawing.Point(5, 185);
            this.swilLabel14.Name = "swilLabel14";
            this.swilLabel14.Size = new System.Drawing.Size(254, 13);
            this.swilLabel14.TabIndex = 38;
            this.swilLabel14.Text = "(6) Income Chargeable under the head \'Salaries\'(3-5)";
            // 
            // swilTextBox7
            // 
            this.swilTextBox7.DecimalPlace = 2;
            this.swilTextBox7.IsInteger = false;
            this.swilTextBox7.IsMandatory = false;
            this.swilTextBox7.IsNegative = true;
            this.swilTextBox7.IsNumeric = false;
            this.swilTextBox7.IsPercentage = false;
            this.swilTextBox7.Location = new System.Drawing.Point(579, 164);
            this.swilTextBox7.Name = "swilTextBox7";
            this.swilTextBox7.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox7.TabIndex = 8;
            // 
            // swilLabel13
            // 
            this.swilLabel13.AutoSize = true;
            this.swilLabel13.Location = new System.Drawing.Point(5, 168);
            this.swilLabel13.Name = "swilLabel13";
            this.swilLabel13.Size = new System.Drawing.Size(74, 13);
            this.swilLabel13.TabIndex = 36;
            this.swilLabel13.Text = "(5) Aggregate:";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(88, 132);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(63, 34);
            this.checkedListBox1.TabIndex = 0;
            // 
            // swilLabel12
            // 
            this.swilLabel12.AutoSize = true;
            this.swilLabel12.Location = new System.Drawing.Point(762, 8);
            this.swilLabel12.Name = "swilLabel12";
            this.swilLabel12.Size = new System.Drawing.Size(9, 481);
            this.swilLabel12.TabIndex = 34;
            this.swilLabel12.Text = "|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n\r\n\r\n";
            // 
            // swilLabel11
            // 
            this.swilLabel11.AutoSize = true;
            this.swilLabel11.Location = new System.Drawing.Point(5, 143);
            this.swilLabel11.Name = "swilLabel11";
            this.swilLabel11.Size = new System.Drawing.Size(79, 13);
            this.swilLabel11.TabIndex = 33;
            this.swilLabel11.Text = "(4) Deductions:";
            // 
            // swilTextBox6
            // 
            this.swilTextBox6.DecimalPlace = 2;
            this.swilTextBox6.IsInteger = false;
            this.swilTextBox6.IsMandatory = false;
            this.swilTextBox6.IsNegative = true;
            this.swilTextBox6.IsNumeric = false;
            this.swilTextBox6.IsPercentage = false;
            this.swilTextBox6.Location = new System.Drawing.Point(579, 122);
            this.swilTextBox6.Name = "swilTextBox6";
            this.swilTextBox6.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox6.TabIndex = 7;
            // 
            // swilLabel10
            // 
            this.swilLabel10.AutoSize = true;
            this.swilLabel10.Location = new System.Drawing.Point(5, 126);
            this.swilLabel10.Name = "swilLabel10";
            this.swilLabel10.Size = new System.Drawing.Size(61, 13);
            this.swilLabel10.TabIndex = 31;
            this.swilLabel10.Text = "(3) Balance";
            // 
            // swilTextBox5
            // 
            this.swilTextBox5.DecimalPlace = 2;
            this.swilTextBox5.IsInteger = false;
            this.swilTextBox5.IsMandatory = false;
            this.swilTextBox5.IsNegative = true;
            this.swilTextBox5.IsNumeric = false;
            this.swilTextBox5.IsPercentage = false;
            this.swilTextBox5.Location = new System.Drawing.Point(472, 106);
            this.swilTextBox5.Name = "swilTextBox5";
            this.swilTextBox5.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox5.TabIndex = 6;
            // 
            // swilLabel9
            // 
            this.swilLabel9.AutoSize = true;
            this.swilLabel9.Location = new System.Drawing.Point(5, 110);
            this.swilLabel9.Name = "swilLabel9";
            this.swilLabel9.Size = new System.Drawing.Size(283, 13);
            this.swilLabel9.TabIndex = 29;
            this.swilLabel9.Text = "(2) Less : Allowance to the extent exempt under section 10";
            // 
            // swilLabel8
            // 
            this.swilLabel8.AutoSize = true;
            this.swilLabel8.Location = new System.Drawing.Point(5, 16);
            this.swilLabel8.Name = "swilLabel8";
            this.swilLabel8.Size = new System.Drawing.Size(84, 13);
            this.swilLabel8.TabIndex = 28;
            this.swilLabel8.Text = "(1)  Gross Salary";
            // 
            // swilLabel7
            // 
            this.swilLabel7.AutoSize = true;
            this.swilLabel7.Location = new System.Drawing.Point(651, 7);
            this.swilLabel7.Name = "swilLabel7";
            this.swilLabel7.Size = new System.Drawing.Size(9, 481);
            this.swilLabel7.TabIndex = 27;
            this.swilLabel7.Text = "|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n\r\n\r\n";
            // 
            // swilLabel6
            // 
            this.swilLabel6.AutoSize = true;
            this.swilLabel6.Location = new System.Drawing.Point(542, 7);
            this.swilLabel6.Name = "swilLabel6";
            this.swilLabel6.Size = new System.Drawing.Size(9, 442);
            this.swilLabel6.TabIndex = 26;
            this.swilLabel6.Text = "|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|";
            // 
            // swilLabel5
            // 
            this.swilLabel5.AutoSize = true;
            this.swilLabel5.Location = new System.Drawing.Point(431, 8);
            this.swilLabel5.Name = "swilLabel5";
            this.swilLabel5.Size = new System.Drawing.Size(9, 455);
            this.swilLabel5.TabIndex = 1;
            this.swilLabel5.Text = "|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n|\r\n";
            // 
            // swilTextBox4
            // 
            this.swilTextBox4.DecimalPlace = 2;
            this.swilTextBox4.IsInteger = false;
            this.swilTextBox4.IsMandatory = false;
            this.swilTextBox4.IsNegative = true;
            this.swilTextBox4.IsNumeric = false;
            this.swilTextBox4.IsPercentage = false;
            this.swilTextBox4.Location = new System.Drawing.Point(579, 88);
            this.swilTextBox4.Name = "swilTextBox4";
            this.swilTextBox4.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox4.TabIndex = 5;
            // 
            // swilTextBox3
            // 
            this.swilTextBox3.DecimalPlace = 2;
            this.swilTextBox3.IsInteger = false;
            this.swilTextBox3.IsMandatory = false;
            this.swilTextBox3.IsNegative = true;
            this.swilTextBox3.IsNumeric = false;
            this.swilTextBox3.IsPercentage = false;
            this.swilTextBox3.Location = new System.Drawing.Point(472, 69);
            this.swilTextBox3.Name = "swilTextBox3";
            this.swilTextBox3.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox3.TabIndex = 4;
            // 
            // swilTextBox2
            // 
            this.swilTextBox2.DecimalPlace = 2;
            this.swilTextBox2.IsInteger = false;
            this.swilTextBox2.IsMandatory = false;
            this.swilTextBox2.IsNegative = true;
            this.swilTextBox2.IsNumeric = false;
            this.swilTextBox2.IsPercentage = false;
            this.swilTextBox2.Location = new System.Drawing.Point(472, 48);
            this.swilTextBox2.Name = "swilTextBox2";
            this.swilTextBox2.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox2.TabIndex = 3;
            // 
            // swilTextBox1
            // 
            this.swilTextBox1.DecimalPlace = 2;
            this.swilTextBox1.IsInteger = false;
            this.swilTextBox1.IsMandatory = false;
            this.swilTextBox1.IsNegative = true;
            this.swilTextBox1.IsNumeric = false;
            this.swilTextBox1.IsPercentage = false;
            this.swilTextBox1.Location = new System.Drawing.Point(472, 27);
            this.swilTextBox1.Name = "swilTextBox1";
            this.swilTextBox1.Size = new System.Drawing.Size(71, 20);
            this.swilTextBox1.TabIndex = 2;
            // 
            // swilLabel4
            // 
            this.swilLabel4.AutoSize = true;
            this.swilLabel4.Location = new System.Drawing.Point(20, 92);
            this.swilLabel4.Name = "swilLabel4";
            this.swilLabel4.Size = new System.Drawing.Size(31, 13);
            this.swilLabel4.TabIndex = 19;
            this.swilLabel4.Text = "Total";
            // 
            // swilLabel3
            // 
            this.swilLabel3.AutoSize = true;
            this.swilLabel3.Location = new System.Drawing.Point(5, 73);
            this.swilLabel3.Name = "swilLabel3";
            this.swilLabel3.Size = new System.Drawing.Size(428, 13);
            this.swilLabel3.TabIndex = 21;
            this.swilLabel3.Text = "(c) Profit in lieu of Salary under section 17(3) (as per form No. 12BA,Whenever a" +
                "pplicable)";
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Location = new System.Drawing.Point(5, 54);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(425, 13);
            this.swilLabel2.TabIndex = 20;
            this.swilLabel2.Text = "(b) Value of perquisites under section 17(2)  (as per form No. 12BA,Whenever appl" +
                "icable)";
            // 
            // lblGrossProvisions
            // 
            this.lblGrossProvisions.AutoSize = true;
            this.lblGrossProvisions.Location = new System.Drawing.Point(5, 32);
            this.lblGrossProvisions.Name = "lblGrossProvisions";
            this.lblGrossProvisions.Size = new System.Drawing.Size(262, 13);
            this.lblGrossProvisions.TabIndex = 18;
            this.lblGrossProvisions.Text = "(a) Salary as per provosions contained in section 17(1)";
            // 
            // frmTds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 408);
            this.Controls.Add(this.gbEmployee);
            this.Controls.Add(this.gbDetails);
            this.Controls.Add(this.gbEmployer);
            this.Name = "frmTds";
            this.Text = "TDS";
            this.Load += new System.EventHandler(this.frmTds_Load);
            this.Controls.SetChildIndex(this.gbEmployer, 0);
            this.Controls.SetChildIndex(this.gbDetails, 0);
            this.Controls.SetChildIndex(this.gbEmployee, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).EndInit();
            this.gbEmployer.ResumeLayout(false);
            this.gbEmployer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployer)).EndInit();
            this.gbEmployee.ResumeLayout(false);
            this.gbEmployee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee)).EndInit();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds the group boxes, labels and combo boxes built with it, so one Dispose releases
        /// them all.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sits at (4, 28) and is 396 px wide, so it ends at x = 400, leaving a 6 px gap before
        /// gbEmployee at x = 406.
        /// </summary>
        private ZenroLor.BrironexGroupBox gbEmployer;
        private ZenroLor.BrironexGroupBox gbEmployee;
        private ZenroLor.BrironexLabel lblEmpTan;
        private ZenroLor.BrironexLabel lblEmpPanNo;
        private ZenroLor.BrironexLabel lblEmpAdd;
        private ZenroLor.BrironexLabel lblEmpName;
        private ZenroLor.BrironexLabel lblEmpNet;
        private ZenroLor.BrironexTextBox txtEmployerTan;
        private ZenroLor.BrironexTextBox txtEmployerPan;
        private ZenroLor.BrironexComboBox cboEmployer;
        private ZenroLor.BrironexTextBox txtEmpNet;
        private ZenroLor.BrironexComboBox cboEmployee;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexTextBox txtDesignation;
        private ZenroLor.BrironexLabel lblDesignation;
        private ZenroLor.BrironexTextBox txtEmpPanNo;
        private ZenroLor.BrironexLabel lblPanGirNo;
        /// <summary>
        /// frmTds_Load fills this list in code; it shares the same setup as the other combo boxes.
        /// </summary>
        private ZenroLor.BrironexComboBox cboYear;
        private ZenroLor.BrironexLabel lblYear;
        private ZenroLor.BrironexLabel lblTo;
        /// <summary>
        /// The To month sits at x = 306 and the From month at x = 115; both are 70 px wide inside
        /// gbEmployee.
        /// </summary>
        private ZenroLor.BrironexComboBox cboMonthTo;
        private ZenroLor.BrironexLabel lblMonthN;
        private ZenroLor.BrironexComboBox cboMonth;
        private ZenroLor.BrironexLabel lblMonth;
        private ZenroLor.BrironexTextBox txtEmployerAdd;
        private ZenroLor.BrironexLabel lblFrom;
        /// <summary>
        /// Amount boxes form three columns at x = 472, 579 and 689. The labels at x = 431, 542, 651
        /// and 762, whose text is a stack of "|" lines, draw the dividers between them.
        /// </summary>
        private ZenroLor.BrironexGroupBox gbDetails;
        private ZenroLor.BrironexTextBox swilTextBox4;
        private ZenroLor.BrironexTextBox swilTextBox3;
        private ZenroLor.BrironexTextBox swilTextBox2;
        private ZenroLor.BrironexTextBox swilTextBox1;
        private ZenroLor.BrironexLabel swilLabel4;
        private ZenroLor.BrironexLabel swilLabel3;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexLabel lblGrossProvisions;
        private ZenroLor.BrironexLabel swilLabel7;
        private ZenroLor.BrironexLabel swilLabel6;
        private ZenroLor.BrironexLabel swilLabel5;
        private ZenroLor.BrironexTextBox swilTextBox5;
        private ZenroLor.BrironexLabel swilLabel9;
        private ZenroLor.BrironexLabel swilLabel8;
        private ZenroLor.BrironexTextBox swilTextBox6;
        private ZenroLor.BrironexLabel swilLabel10;
        private ZenroLor.BrironexLabel swilLabel11;
        private ZenroLor.BrironexLabel swilLabel12;
        /// <summary>
        /// Has TabIndex 0 inside gbDetails, so it takes focus first when tabbing into the group,
        /// even though it sits beside line (4) at y = 132.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private ZenroLor.BrironexTextBox swilTextBox8;
        private ZenroLor.BrironexLabel swilLabel14;
        private ZenroLor.BrironexTextBox swilTextBox7;
        private ZenroLor.BrironexLabel swilLabel13;
        private ZenroLor.BrironexTextBox swilTextBox9;
        private ZenroLor.BrironexLabel swilLabel15;
        private ZenroLor.BrironexTextBox swilTextBox11;
        private ZenroLor.BrironexLabel swilLabel16;
        private ZenroLor.BrironexTextBox swilTextBox10;
        private ZenroLor.BrironexLabel swilLabel18;
        private ZenroLor.BrironexTextBox swilTextBox12;
        private ZenroLor.BrironexLabel swilLabel17;
        /// <summary>
        /// Tab order follows TabIndex, not position: this box at y = 272 has 16, while
        /// swilTextBox14 just below at y = 292 has 51.
        /// </summary>
        private ZenroLor.BrironexTextBox swilTextBox15;
        private ZenroLor.BrironexTextBox swilTextBox14;
        private ZenroLor.BrironexLabel swilLabel20;
        private ZenroLor.BrironexLabel swilLabel19;
        private ZenroLor.BrironexTextBox swilTextBox13;
        private ZenroLor.BrironexLabel swilLabel26;
        private ZenroLor.BrironexLabel swilLabel25;
        private ZenroLor.BrironexLabel swilLabel24;
        private ZenroLor.BrironexLabel swilLabel23;
        private ZenroLor.BrironexLabel swilLabel22;
        private ZenroLor.BrironexLabel swilLabel21;
        private ZenroLor.BrironexTextBox swilTextBox16;
        private ZenroLor.BrironexTextBox swilTextBox17;
        private ZenroLor.BrironexTextBox swilTextBox19;
        private ZenroLor.BrironexTextBox swilTextBox18;
        private ZenroLor.BrironexLabel swilLabel27;
        /// <summary>
        /// The lowest amount box, at y = 429 on line (18); its bottom at 449 stays inside the 459
        /// px group height.
        /// </summary>
        private ZenroLor.BrironexTextBox swilTextBox23;
        private ZenroLor.BrironexTextBox swilTextBox22;
        private ZenroLor.BrironexTextBox swilTextBox21;
        private ZenroLor.BrironexTextBox swilTextBox20;

    }
}
