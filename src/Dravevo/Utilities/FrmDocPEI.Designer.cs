using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1List;
using C1.Win.C1Input;

namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        #region Designer generated code
        
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmDocPEI));
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.gbImport = new GroupBox();
            this.chkImportBarcode = new ZenroLor.BrironexCheckBox(this.components);
            this.cboExciseType = new Custom_Controls.cboExciseType();
            this.lblExciseType = new ZenroLor.BrironexLabel(this.components);
            this.chkIsImportIDByAlias = new ZenroLor.BrironexCheckBox(this.components);
            this.chkUpdateMaster = new ZenroLor.BrironexCheckBox(this.components);
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            this.lblDate = new ZenroLor.BrironexLabel(this.components);
            this.lblTax = new ZenroLor.BrironexLabel(this.components);
            this.cboTaxType = new ZenroLor.BrironexComboBox(this.components);
            this.lblCustomer = new ZenroLor.BrironexLabel(this.components);
            this.lblVendor = new ZenroLor.BrironexLabel(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gbTransaction = new ZenroLor.BrironexGroupBox(this.components);
            this.lblTransaction = new ZenroLor.BrironexLabel(this.components);
            this.cboTransaction = new ZenroLor.BrironexComboBox(this.components);
            this.lblBranch = new ZenroLor.BrironexLabel(this.components);
            this.cboBranch = new ZenroLor.BrironexComboBox(this.components);
            this.chkOnWeb = new ZenroLor.BrironexCheckBox(this.components);
            this.gbRange = new ZenroLor.BrironexGroupBox(this.components);
            this.chkExpAllProduct = new ZenroLor.BrironexCheckBox(this.components);
            this.cboSeries = new Custom_Controls.cboSeries();
            this.txtfrmNo = new ZenroLor.BrironexTextBox();
            this.txttoNo = new ZenroLor.BrironexTextBox();
            this.lblTo = new ZenroLor.BrironexLabel(this.components);
            this.lblFr = new ZenroLor.BrironexLabel(this.components);
            this.ttPrintInput = new ZenroLor.BrironexToolTip(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.gbFileFormatAs = new ZenroLor.BrironexGroupBox(this.components);
            this.optFileFormatCSVDocA1 = new ZenroLor.BrironexRadioButton(this.components);
            this.swilRadioButton3 = new ZenroLor.BrironexRadioButton(this.components);
            this.optFileFormatCSVDocS1 = new ZenroLor.BrironexRadioButton(this.components);
            this.optFileFormatXML = new ZenroLor.BrironexRadioButton(this.components);
            this.optFileFormatSamarth = new ZenroLor.BrironexRadioButton(this.components);
            this.gbDateRange = new ZenroLor.BrironexGroupBox(this.components);
            this.lblToDate = new ZenroLor.BrironexLabel(this.components);
            this.lblFromDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.gbExportImport = new ZenroLor.BrironexGroupBox(this.components);
            this.optImport = new ZenroLor.BrironexRadioButton(this.components);
            this.optExport = new ZenroLor.BrironexRadioButton(this.components);
            this.btnEmail = new ZenroLor.BrironexButton(this.components);
            this.btnEntryList = new ZenroLor.BrironexButton(this.components);
            this.cboCustomer = new Custom_Controls.cboCustomer();
            this.cboVendor = new Custom_Controls.cboVendor();
            this.gbImport.SuspendLayout();
            ((ISupportInitialize)this.cboExciseType).BeginInit();
            ((ISupportInitialize)this.dtpDate).BeginInit();
            ((ISupportInitialize)this.cboTaxType).BeginInit();
            this.gbTransaction.SuspendLayout();
            ((ISupportInitialize)this.cboTransaction).BeginInit();
            ((ISupportInitialize)this.cboBranch).BeginInit();
            this.gbRange.SuspendLayout();
            ((ISupportInitialize)this.cboSeries).BeginInit();
            this.gbFileFormatAs.SuspendLayout();
            this.gbDateRange.SuspendLayout();
            ((ISupportInitialize)this.dtpToDate).BeginInit();
            ((ISupportInitialize)this.dtpFromDate).BeginInit();
            this.gbExportImport.SuspendLayout();
            ((ISupportInitialize)this.cboCustomer).BeginInit();
            ((ISupportInitialize)this.cboVendor).BeginInit();
            this.SuspendLayout();
            // 
            // gbImport
            // 
            this.gbImport.Controls.Add(this.chkImportBarcode);
            this.gbImport.Controls.Add(this.cboExciseType);
            this.gbImport.Controls.Add(this.lblExciseType);
            this.gbImport.Controls.Add(this.chkIsImportIDByAlias);
            this.gbImport.Controls.Add(this.chkUpdateMaster);
            this.gbImport.Controls.Add(this.dtpDate);
            this.gbImport.Controls.Add(this.lblDate);
            this.gbImport.Controls.Add(this.lblTax);
            this.gbImport.Controls.Add(this.cboTaxType);
            this.gbImport.Enabled = false;
            this.gbImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbImport.Location = new System.Drawing.Point(5, 121);
            this.gbImport.Name = "gbImport";
            this.gbImport.Size = new System.Drawing.Size(912, 44);
            this.gbImport.TabIndex = 3;
            this.gbImport.TabStop = false;
            this.gbImport.Text = "Import";
            // 
            // chkImportBarcode
            // 
            this.chkImportBarcode.AutoSize = true;
            this.chkImportBarcode.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkImportBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkImportBarcode.Location = new System.Drawing.Point(660, 16);
            this.chkImportBarcode.Name = "chkImportBarcode";
            this.chkImportBarcode.Size = new System.Drawing.Size(119, 20);
            this.chkImportBarcode.TabIndex = 7;
            this.chkImportBarcode.Text = "Import Barcode";
            this.chkImportBarcode.UseVisualStyleBackColor = true;
            // 
            // cboExciseType
            // 
            this.cboExciseType.AddItemSeparator = ';';
            this.cboExciseType.AutoCompletion = true;
            this.cboExciseType.AutoDropDown = true;
            this.cboExciseType.Caption = "";
            this.cboExciseType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboExciseType.CheckTextValidation = true;
            this.cboExciseType.ColumnHeaders = false;
            this.cboExciseType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboExciseType.DeadAreaBackColor = Color.Empty;
            this.cboExciseType.DisplayMember = "Column 0";
            this.cboExciseType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboExciseType.DropDownWidth = 225;
            this.cboExciseType.EditorBackColor = SystemColors.Window;
            this.cboExciseType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboExciseType.EditorForeColor = SystemColors.WindowText;
            this.cboExciseType.ExtendRightColumn = true;
            this.cboExciseType.FormattingEnabled = true;
            this.cboExciseType.Images.Add((Image)componentResourceManager.GetObject("cboExciseType.Images"));
            this.cboExciseType.IsAlias = false;
            this.cboExciseType.LimitToList = true;
            this.cboExciseType.Location = new System.Drawing.Point(228, 16);
            this.cboExciseType.MatchEntryTimeout = 2000L;
            this.cboExciseType.MaxDropDownItems = (short)5;
            this.cboExciseType.MaxLength = 32767;
            this.cboExciseType.MouseCursor = Cursors.Default;
            this.cboExciseType.Name = "cboExciseType";
            this.cboExciseType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboExciseType.RowSubDividerColor = Color.DarkGray;
            this.cboExciseType.SelectedItem = "";
            this.cboExciseType.Size = new System.Drawing.Size(151, 21);
            this.cboExciseType.SuperBack = true;
            this.cboExciseType.TabIndex = 2;
            this.cboExciseType.ValueMember = "Column 1";
            this.cboExciseType.PropBag = componentResourceManager.GetString("cboExciseType.PropBag");
            // 
            // lblExciseType
            // 
            this.lblExciseType.AutoSize = true;
            this.lblExciseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblExciseType.Location = new System.Drawing.Point(177, 17);
            this.lblExciseType.Name = "lblExciseType";
            this.lblExciseType.Size = new System.Drawing.Size(48, 16);
            this.lblExciseType.TabIndex = 6;
            this.lblExciseType.Text = "Excise";
            // 
            // chkIsImportIDByAlias
            // 
            this.chkIsImportIDByAlias.AutoSize = true;
            this.chkIsImportIDByAlias.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkIsImportIDByAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkIsImportIDByAlias.Location = new System.Drawing.Point(811, 16);
            this.chkIsImportIDByAlias.Name = "chkIsImportIDByAlias";
            this.chkIsImportIDByAlias.Size = new System.Drawing.Size(85, 20);
            this.chkIsImportIDByAlias.TabIndex = 6;
            this.chkIsImportIDByAlias.Text = "Use Alias";
            this.chkIsImportIDByAlias.UseVisualStyleBackColor = true;
            // 
            // chkUpdateMaster
            // 
            this.chkUpdateMaster.AutoSize = true;
            this.chkUpdateMaster.Checked = true;
            this.chkUpdateMaster.CheckState = CheckState.Checked;
            this.chkUpdateMaster.Location = new System.Drawing.Point(539, 16);
            this.chkUpdateMaster.Name = "chkUpdateMaster";
            this.chkUpdateMaster.Size = new System.Drawing.Size(96, 20);
            this.chkUpdateMaster.TabIndex = 4;
            this.chkUpdateMaster.Text = "Add Master";
            this.chkUpdateMaster.UseVisualStyleBackColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.Calendar.BackColor = SystemColors.Window;
            this.dtpDate.Calendar.DayNameLength = 1;
            this.dtpDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8f);
            this.dtpDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8f);
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)220;
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.Location = new System.Drawing.Point(423, 16);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(102, 20);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.Tag = null;
            this.dtpDate.Value = new System.DateTime(2009, 5, 27, 13, 5, 38, 417);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDate.Location = new System.Drawing.Point(382, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 16);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Date";
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTax.Location = new System.Drawing.Point(4, 19);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(66, 16);
            this.lblTax.TabIndex = 2;
            this.lblTax.Text = "Tax Type";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AddItemSeparator = ';';
            this.cboTaxType.AutoCompletion = true;
            this.cboTaxType.AutoDropDown = true;
            this.cboTaxType.Caption = "";
            this.cboTaxType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTaxType.CheckTextValidation = true;
            this.cboTaxType.ColumnHeaders = false;
            this.cboTaxType.DeadAreaBackColor = Color.Empty;
            this.cboTaxType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTaxType.EditorBackColor = SystemColors.Window;
            this.cboTaxType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboTaxType.EditorForeColor = SystemColors.WindowText;
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Images.Add((Image)componentResourceManager.GetObject("cboTaxType.Images"));
            this.cboTaxType.IsAlias = false;
            this.cboTaxType.LimitToList = true;
            this.cboTaxType.Location = new System.Drawing.Point(75, 16);
            this.cboTaxType.MatchEntryTimeout = 2000L;
            this.cboTaxType.MaxDropDownItems = (short)5;
            this.cboTaxType.MaxLength = 32767;
            this.cboTaxType.MouseCursor = Cursors.Default;
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTaxType.RowSubDividerColor = Color.DarkGray;
            this.cboTaxType.SelectedItem = "";
            this.cboTaxType.Size = new System.Drawing.Size(99, 21);
            this.cboTaxType.SuperBack = true;
            this.cboTaxType.TabIndex = 1;
            this.cboTaxType.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboTaxType_ValueChange);
            this.cboTaxType.PropBag = componentResourceManager.GetString("cboTaxType.PropBag");
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCustomer.Location = new System.Drawing.Point(10, 224);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(65, 16);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "Customer";
            // 
            // lblVendor
            // 
            this.lblVendor.AutoSize = true;
            this.lblVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblVendor.Location = new System.Drawing.Point(10, 224);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(64, 16);
            this.lblVendor.TabIndex = 6;
            this.lblVendor.Text = "Vendor    ";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.CheckPathExists = false;
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // gbTransaction
            // 
            this.gbTransaction.Controls.Add(this.lblTransaction);
            this.gbTransaction.Controls.Add(this.cboTransaction);
            this.gbTransaction.Controls.Add(this.lblBranch);
            this.gbTransaction.Controls.Add(this.cboBranch);
            this.gbTransaction.Controls.Add(this.chkOnWeb);
            this.gbTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbTransaction.Location = new System.Drawing.Point(5, 50);
            this.gbTransaction.Name = "gbTransaction";
            this.gbTransaction.Size = new System.Drawing.Size(912, 72);
            this.gbTransaction.TabIndex = 2;
            this.gbTransaction.TabStop = false;
            // 
            // lblTransaction
            // 
            this.lblTransaction.AutoSize = true;
            this.lblTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransaction.Location = new System.Drawing.Point(6, 19);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Size = new System.Drawing.Size(79, 16);
            this.lblTransaction.TabIndex = 0;
            this.lblTransaction.Text = "Transaction";
            // 
            // cboTransaction
            // 
            this.cboTransaction.AddItemSeparator = ';';
            this.cboTransaction.AutoCompletion = true;
            this.cboTransaction.AutoDropDown = true;
            this.cboTransaction.Caption = "";
            this.cboTransaction.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTransaction.CheckTextValidation = true;
            this.cboTransaction.ColumnHeaders = false;
            this.cboTransaction.DeadAreaBackColor = Color.Empty;
            this.cboTransaction.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTransaction.EditorBackColor = SystemColors.Window;
            this.cboTransaction.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboTransaction.EditorForeColor = SystemColors.WindowText;
            this.cboTransaction.FormattingEnabled = true;
            this.cboTransaction.Images.Add((Image)componentResourceManager.GetObject("cboTransaction.Images"));
            this.cboTransaction.IsAlias = false;
            this.cboTransaction.LimitToList = true;
            this.cboTransaction.Location = new System.Drawing.Point(87, 17);
            this.cboTransaction.MatchEntryTimeout = 2000L;
            this.cboTransaction.MaxDropDownItems = (short)5;
            this.cboTransaction.MaxLength = 32767;
            this.cboTransaction.MouseCursor = Cursors.Default;
            this.cboTransaction.Name = "cboTransaction";
            this.cboTransaction.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTransaction.RowSubDividerColor = Color.DarkGray;
            this.cboTransaction.SelectedItem = "";
            this.cboTransaction.Size = new System.Drawing.Size(449, 21);
            this.cboTransaction.SuperBack = true;
            this.cboTransaction.TabIndex = 0;
            this.cboTransaction.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboTransaction_ValueChange);
            this.cboTransaction.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(this.cboTransaction_DropDownClosed);
            this.cboTransaction.PropBag = componentResourceManager.GetString("cboTransaction.PropBag");
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBranch.Location = new System.Drawing.Point(610, 19);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(50, 16);
            this.lblBranch.TabIndex = 2;
            this.lblBranch.Text = "Branch";
            // 
            // cboBranch
            // 
            this.cboBranch.AddItemSeparator = ';';
            this.cboBranch.AutoCompletion = true;
            this.cboBranch.AutoDropDown = true;
            this.cboBranch.Caption = "";
            this.cboBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBranch.CheckTextValidation = true;
            this.cboBranch.ColumnHeaders = false;
            this.cboBranch.DeadAreaBackColor = Color.Empty;
            this.cboBranch.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboBranch.EditorBackColor = SystemColors.Window;
            this.cboBranch.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboBranch.EditorForeColor = SystemColors.WindowText;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Images.Add((Image)componentResourceManager.GetObject("cboBranch.Images"));
            this.cboBranch.IsAlias = false;
            this.cboBranch.LimitToList = true;
            this.cboBranch.Location = new System.Drawing.Point(666, 17);
            this.cboBranch.MatchEntryTimeout = 2000L;
            this.cboBranch.MaxDropDownItems = (short)5;
            this.cboBranch.MaxLength = 32767;
            this.cboBranch.MouseCursor = Cursors.Default;
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboBranch.RowSubDividerColor = Color.DarkGray;
            this.cboBranch.SelectedItem = "";
            this.cboBranch.Size = new System.Drawing.Size(239, 21);
            this.cboBranch.SuperBack = true;
            this.cboBranch.TabIndex = 2;
            this.cboBranch.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboBranch_ValueChange);
            this.cboBranch.PropBag = componentResourceManager.GetString("cboBranch.PropBag");
            // 
            // chkOnWeb
            // 
            this.chkOnWeb.AutoSize = true;
            this.chkOnWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkOnWeb.Location = new System.Drawing.Point(8, 44);
            this.chkOnWeb.Name = "chkOnWeb";
            this.chkOnWeb.RightToLeft = RightToLeft.Yes;
            this.chkOnWeb.Size = new System.Drawing.Size(66, 17);
            this.chkOnWeb.TabIndex = 3;
            this.chkOnWeb.Text = "On Web";
            this.chkOnWeb.UseVisualStyleBackColor = true;
            this.chkOnWeb.CheckedChanged += new System.EventHandler(this.chkOnWeb_CheckedChanged);
            // 
            // gbRange
            // 
            this.gbRange.Controls.Add(this.chkExpAllProduct);
            this.gbRange.Controls.Add(this.cboSeries);
            this.gbRange.Controls.Add(this.txtfrmNo);
            this.gbRange.Controls.Add(this.txttoNo);
            this.gbRange.Controls.Add(this.lblTo);
            this.gbRange.Controls.Add(this.lblFr);
            this.gbRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbRange.Location = new System.Drawing.Point(5, 170);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(463, 43);
            this.gbRange.TabIndex = 4;
            this.gbRange.TabStop = false;
            this.gbRange.Text = "Range";
            // 
            // chkExpAllProduct
            // 
            this.chkExpAllProduct.AutoSize = true;
            this.chkExpAllProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkExpAllProduct.Location = new System.Drawing.Point(319, 17);
            this.chkExpAllProduct.Name = "chkExpAllProduct";
            this.chkExpAllProduct.RightToLeft = RightToLeft.Yes;
            this.chkExpAllProduct.Size = new System.Drawing.Size(132, 20);
            this.chkExpAllProduct.TabIndex = 4;
            this.chkExpAllProduct.Text = "Export All Product";
            this.chkExpAllProduct.UseVisualStyleBackColor = true;
            // 
            // cboSeries
            // 
            this.cboSeries.AddItemSeparator = ';';
            this.cboSeries.AutoCompletion = true;
            this.cboSeries.AutoDropDown = true;
            this.cboSeries.Caption = "";
            this.cboSeries.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSeries.CheckTextValidation = true;
            this.cboSeries.ColumnHeaders = false;
            this.cboSeries.DeadAreaBackColor = Color.Empty;
            this.cboSeries.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboSeries.EditorBackColor = SystemColors.Window;
            this.cboSeries.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboSeries.EditorForeColor = SystemColors.WindowText;
            this.cboSeries.FormattingEnabled = true;
            this.cboSeries.Images.Add((Image)componentResourceManager.GetObject("cboSeries.Images"));
            this.cboSeries.IsAlias = false;
            this.cboSeries.LimitToList = true;
            this.cboSeries.Location = new System.Drawing.Point(6, 16);
            this.cboSeries.MatchEntryTimeout = 2000L;
            this.cboSeries.MaxDropDownItems = (short)5;
            this.cboSeries.MaxLength = 32767;
            this.cboSeries.MouseCursor = Cursors.Default;
            this.cboSeries.Name = "cboSeries";
            this.cboSeries.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboSeries.RowSubDividerColor = Color.DarkGray;
            this.cboSeries.SelectedItem = "";
            this.cboSeries.Size = new System.Drawing.Size(98, 21);
            this.cboSeries.SuperBack = true;
            this.cboSeries.TabIndex = 0;
            this.cboSeries.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboSeries_ValueChange);
            this.cboSeries.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboSeries_ValueChange);
            this.cboSeries.Leave += new System.EventHandler(this.cboSeries_ValueChange);
            this.cboSeries.PropBag = componentResourceManager.GetString("cboSeries.PropBag");
            // 
            // txtfrmNo
            // 
            this.txtfrmNo.DecimalPlace = 2;
            this.txtfrmNo.IsInteger = false;
            this.txtfrmNo.IsMandatory = false;
            this.txtfrmNo.IsNegative = true;
            this.txtfrmNo.IsNumeric = false;
            this.txtfrmNo.IsPercentage = false;
            this.txtfrmNo.Location = new System.Drawing.Point(160, 16);
            this.txtfrmNo.Name = "txtfrmNo";
            this.txtfrmNo.Size = new System.Drawing.Size(50, 22);
            this.txtfrmNo.TabIndex = 1;
            this.txtfrmNo.TextChanged += new System.EventHandler(this.txtfrmNo_TextChanged);
            // 
            // txttoNo
            // 
            this.txttoNo.DecimalPlace = 2;
            this.txttoNo.IsInteger = false;
            this.txttoNo.IsMandatory = false;
            this.txttoNo.IsNegative = true;
            this.txttoNo.IsNumeric = false;
            this.txttoNo.IsPercentage = false;
            this.txttoNo.Location = new System.Drawing.Point(241, 16);
            this.txttoNo.Name = "txttoNo";
            this.txttoNo.Size = new System.Drawing.Size(42, 22);
            this.txttoNo.TabIndex = 3;
            this.txttoNo.TextChanged += new System.EventHandler(this.txttoNo_TextChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTo.Location = new System.Drawing.Point(213, 17);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 15);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To";
            // 
            // lblFr
            // 
            this.lblFr.AutoSize = true;
            this.lblFr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFr.Location = new System.Drawing.Point(112, 17);
            this.lblFr.Name = "lblFr";
            this.lblFr.Size = new System.Drawing.Size(40, 15);
            this.lblFr.TabIndex = 1;
            this.lblFr.Text = "From";
            // 
            // ttPrintInput
            // 
            this.ttPrintInput.IsBalloon = true;
            this.ttPrintInput.ToolTipIcon = ToolTipIcon.Error;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOk.Location = new System.Drawing.Point(820, 224);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(38, 21);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "O&K";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gbFileFormatAs
            // 
            this.gbFileFormatAs.Controls.Add(this.optFileFormatCSVDocA1);
            this.gbFileFormatAs.Controls.Add(this.swilRadioButton3);
            this.gbFileFormatAs.Controls.Add(this.optFileFormatCSVDocS1);
            this.gbFileFormatAs.Controls.Add(this.optFileFormatXML);
            this.gbFileFormatAs.Controls.Add(this.optFileFormatSamarth);
            this.gbFileFormatAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbFileFormatAs.Location = new System.Drawing.Point(168, 3);
            this.gbFileFormatAs.Name = "gbFileFormatAs";
            this.gbFileFormatAs.Size = new System.Drawing.Size(487, 41);
            this.gbFileFormatAs.TabIndex = 1;
            this.gbFileFormatAs.TabStop = false;
            this.gbFileFormatAs.Text = " Format";
            // 
            // optFileFormatCSVDocA1
            // 
            this.optFileFormatCSVDocA1.AutoSize = true;
            this.optFileFormatCSVDocA1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.optFileFormatCSVDocA1.Location = new System.Drawing.Point(233, 14);
            this.optFileFormatCSVDocA1.Name = "optFileFormatCSVDocA1";
            this.optFileFormatCSVDocA1.Size = new System.Drawing.Size(150, 20);
            this.optFileFormatCSVDocA1.TabIndex = 2;
            this.optFileFormatCSVDocA1.TabStop = true;
            this.optFileFormatCSVDocA1.Text = "CSV Format AWACS";
            this.optFileFormatCSVDocA1.UseVisualStyleBackColor = true;
            this.optFileFormatCSVDocA1.CheckedChanged += new System.EventHandler(this.optFileFormatCSVDocA1_CheckedChanged);
            // 
            // swilRadioButton3
            // 
            this.swilRadioButton3.AutoSize = true;
            this.swilRadioButton3.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.swilRadioButton3.Location = new System.Drawing.Point(6, 80);
            this.swilRadioButton3.Name = "swilRadioButton3";
            this.swilRadioButton3.Size = new System.Drawing.Size(112, 20);
            this.swilRadioButton3.TabIndex = 7;
            this.swilRadioButton3.TabStop = true;
            this.swilRadioButton3.Text = "Export As XML";
            this.swilRadioButton3.UseVisualStyleBackColor = true;
            // 
            // optFileFormatCSVDocS1
            // 
            this.optFileFormatCSVDocS1.AutoSize = true;
            this.optFileFormatCSVDocS1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.optFileFormatCSVDocS1.Location = new System.Drawing.Point(83, 14);
            this.optFileFormatCSVDocS1.Name = "optFileFormatCSVDocS1";
            this.optFileFormatCSVDocS1.Size = new System.Drawing.Size(133, 20);
            this.optFileFormatCSVDocS1.TabIndex = 1;
            this.optFileFormatCSVDocS1.TabStop = true;
            this.optFileFormatCSVDocS1.Text = "CSV Format Contoso";
            this.optFileFormatCSVDocS1.UseVisualStyleBackColor = true;
            this.optFileFormatCSVDocS1.CheckedChanged += new System.EventHandler(this.optFileFormatCSVDocS1_CheckedChanged);
            // 
            // optFileFormatXML
            // 
            this.optFileFormatXML.AutoSize = true;
            this.optFileFormatXML.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.optFileFormatXML.Checked = true;
            this.optFileFormatXML.Location = new System.Drawing.Point(11, 14);
            this.optFileFormatXML.Name = "optFileFormatXML";
            this.optFileFormatXML.Size = new System.Drawing.Size(55, 20);
            this.optFileFormatXML.TabIndex = 0;
            this.optFileFormatXML.TabStop = true;
            this.optFileFormatXML.Text = " XML";
            this.optFileFormatXML.UseVisualStyleBackColor = true;
            this.optFileFormatXML.CheckedChanged += new System.EventHandler(this.optFileFormatXML_CheckedChanged);
            // 
            // optFileFormatSamarth
            // 
            this.optFileFormatSamarth.AutoSize = true;
            this.optFileFormatSamarth.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.optFileFormatSamarth.Location = new System.Drawing.Point(387, 14);
            this.optFileFormatSamarth.Name = "optFileFormatSamarth";
            this.optFileFormatSamarth.Size = new System.Drawing.Size(79, 20);
            this.optFileFormatSamarth.TabIndex = 0;
            this.optFileFormatSamarth.TabStop = true;
            this.optFileFormatSamarth.Text = " Samarth";
            this.optFileFormatSamarth.UseVisualStyleBackColor = true;
            this.optFileFormatSamarth.CheckedChanged += new System.EventHandler(this.optFileFormatSamarth_CheckedChanged);
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.lblToDate);
            this.gbDateRange.Controls.Add(this.lblFromDate);
            this.gbDateRange.Controls.Add(this.dtpToDate);
            this.gbDateRange.Controls.Add(this.dtpFromDate);
            this.gbDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbDateRange.Location = new System.Drawing.Point(620, 170);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(297, 43);
            this.gbDateRange.TabIndex = 5;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.Text = "Date Range";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblToDate.Location = new System.Drawing.Point(157, 19);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(25, 16);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFromDate.Location = new System.Drawing.Point(6, 19);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(39, 16);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Calendar.BackColor = SystemColors.Window;
            this.dtpToDate.Calendar.DayNameLength = 1;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8f);
            this.dtpToDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8f);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)220;
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(190, 16);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(100, 22);
            this.dtpToDate.TabIndex = 3;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(2009, 5, 27, 13, 6, 5, 876);
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.dtpToDate.TextChanged += new System.EventHandler(this.dtpToDate_TextChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Calendar.BackColor = SystemColors.Window;
            this.dtpFromDate.Calendar.DayNameLength = 1;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8f);
            this.dtpFromDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8f);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)220;
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(50, 16);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(100, 22);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(2009, 5, 27, 13, 6, 5, 891);
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.dtpFromDate.TextChanged += new System.EventHandler(this.dtpFromDate_TextChanged);
            // 
            // gbExportImport
            // 
            this.gbExportImport.Controls.Add(this.optImport);
            this.gbExportImport.Controls.Add(this.optExport);
            this.gbExportImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbExportImport.Location = new System.Drawing.Point(6, 3);
            this.gbExportImport.Name = "gbExportImport";
            this.gbExportImport.Size = new System.Drawing.Size(151, 41);
            this.gbExportImport.TabIndex = 13;
            this.gbExportImport.TabStop = false;
            // 
            // optImport
            // 
            this.optImport.AutoSize = true;
            this.optImport.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.optImport.Location = new System.Drawing.Point(77, 14);
            this.optImport.Name = "optImport";
            this.optImport.Size = new System.Drawing.Size(63, 20);
            this.optImport.TabIndex = 1;
            this.optImport.TabStop = true;
            this.optImport.Text = "Import";
            this.optImport.UseVisualStyleBackColor = true;
            this.optImport.Click += new System.EventHandler(this.optImport_Click);
            // 
            // optExport
            // 
            this.optExport.AutoSize = true;
            this.optExport.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.optExport.Location = new System.Drawing.Point(7, 14);
            this.optExport.Name = "optExport";
            this.optExport.Size = new System.Drawing.Size(64, 20);
            this.optExport.TabIndex = 0;
            this.optExport.TabStop = true;
            this.optExport.Text = "Export";
            this.optExport.UseVisualStyleBackColor = true;
            // 
            // btnEmail
            // 
            this.btnEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnEmail.Location = new System.Drawing.Point(863, 224);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(52, 21);
            this.btnEmail.TabIndex = 10;
            this.btnEmail.Text = "&Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnEntryList
            // 
            this.btnEntryList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnEntryList.Location = new System.Drawing.Point(727, 224);
            this.btnEntryList.Name = "btnEntryList";
            this.btnEntryList.Size = new System.Drawing.Size(88, 21);
            this.btnEntryList.TabIndex = 8;
            this.btnEntryList.Text = "&Transactions";
            this.btnEntryList.UseVisualStyleBackColor = true;
            this.btnEntryList.Click += new System.EventHandler(this.btnEntryList_Click);
            // 
            // cboCustomer
            // 
            this.cboCustomer.AddItemSeparator = ';';
            this.cboCustomer.AutoCompletion = true;
            this.cboCustomer.AutoDropDown = true;
            this.cboCustomer.Caption = "";
            this.cboCustomer.CaptionHeight = 17;
            this.cboCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCustomer.CheckTextValidation = true;
            this.cboCustomer.ColumnCaptionHeight = 17;
            this.cboCustomer.ColumnFooterHeight = 17;
            this.cboCustomer.DeadAreaBackColor = Color.Empty;
            this.cboCustomer.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AboveRight;
            this.cboCustomer.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCustomer.DropDownWidth = 600;
            this.cboCustomer.EditorBackColor = SystemColors.Window;
            this.cboCustomer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboCustomer.EditorForeColor = SystemColors.WindowText;
            this.cboCustomer.ExtendRightColumn = true;
            this.cboCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboCustomer.FormattingEnabled = true;
            this.cboCustomer.Images.Add((Image)componentResourceManager.GetObject("cboCustomer.Images"));
            this.cboCustomer.IsAlias = false;
            this.cboCustomer.ItemHeight = 15;
            this.cboCustomer.Location = new System.Drawing.Point(80, 224);
            this.cboCustomer.MatchEntryTimeout = 2000L;
            this.cboCustomer.MaxDropDownItems = (short)5;
            this.cboCustomer.MaxLength = 32767;
            this.cboCustomer.MouseCursor = Cursors.Default;
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCustomer.RowSubDividerColor = Color.DarkGray;
            this.cboCustomer.SelectedItem = "";
            this.cboCustomer.Size = new System.Drawing.Size(394, 21);
            this.cboCustomer.SuperBack = true;
            this.cboCustomer.TabIndex = 7;
            this.cboCustomer.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboCustomer_ValueChange);
            this.cboCustomer.TextChanged += new System.EventHandler(this.cboCustomer_TextChanged);
            this.cboCustomer.PropBag = componentResourceManager.GetString("cboCustomer.PropBag");
            // 
            // cboVendor
            // 
            this.cboVendor.AddItemSeparator = ';';
            this.cboVendor.AutoCompletion = true;
            this.cboVendor.AutoDropDown = true;
            this.cboVendor.Caption = "";
            this.cboVendor.CaptionHeight = 17;
            this.cboVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVendor.CheckTextValidation = true;
            this.cboVendor.ColumnCaptionHeight = 17;
            this.cboVendor.ColumnFooterHeight = 17;
            this.cboVendor.ColumnHeaders = false;
            this.cboVendor.DeadAreaBackColor = Color.Empty;
            this.cboVendor.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AboveRight;
            this.cboVendor.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboVendor.DropDownWidth = 600;
            this.cboVendor.EditorBackColor = SystemColors.Window;
            this.cboVendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboVendor.EditorForeColor = SystemColors.WindowText;
            this.cboVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboVendor.FormattingEnabled = true;
            this.cboVendor.Images.Add((Image)componentResourceManager.GetObject("cboVendor.Images"));
            this.cboVendor.IsAlias = false;
            this.cboVendor.ItemHeight = 15;
            this.cboVendor.Location = new System.Drawing.Point(80, 224);
            this.cboVendor.MatchEntryTimeout = 2000L;
            this.cboVendor.MaxDropDownItems = (short)5;
            this.cboVendor.MaxLength = 32767;
            this.cboVendor.MouseCursor = Cursors.Default;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboVendor.RowSubDividerColor = Color.DarkGray;
            this.cboVendor.SelectedItem = "";
            this.cboVendor.Size = new System.Drawing.Size(394, 21);
            this.cboVendor.SuperBack = true;
            this.cboVendor.TabIndex = 4;
            this.cboVendor.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboVendor_ValueChange);
            this.cboVendor.PropBag = componentResourceManager.GetString("cboVendor.PropBag");
            // 
            // FrmDocPEI
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btnEntryList);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.gbExportImport);
            this.Controls.Add(this.gbDateRange);
            this.Controls.Add(this.gbTransaction);
            this.Controls.Add(this.gbFileFormatAs);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblVendor);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.cboCustomer);
            this.Controls.Add(this.gbImport);
            this.Controls.Add(this.gbRange);
            this.Controls.Add(this.cboVendor);
            this.Name = "FrmDocPEI";
            this.Size = new System.Drawing.Size(925, 257);
            this.Load += new System.EventHandler(this.FrmDocPEI_Load);
            this.gbImport.ResumeLayout(false);
            this.gbImport.PerformLayout();
            ((ISupportInitialize)this.cboExciseType).EndInit();
            ((ISupportInitialize)this.dtpDate).EndInit();
            ((ISupportInitialize)this.cboTaxType).EndInit();
            this.gbTransaction.ResumeLayout(false);
            this.gbTransaction.PerformLayout();
            ((ISupportInitialize)this.cboTransaction).EndInit();
            ((ISupportInitialize)this.cboBranch).EndInit();
            this.gbRange.ResumeLayout(false);
            this.gbRange.PerformLayout();
            ((ISupportInitialize)this.cboSeries).EndInit();
            this.gbFileFormatAs.ResumeLayout(false);
            this.gbFileFormatAs.PerformLayout();
            this.gbDateRange.ResumeLayout(false);
            this.gbDateRange.PerformLayout();
            ((ISupportInitialize)this.dtpToDate).EndInit();
            ((ISupportInitialize)this.dtpFromDate).EndInit();
            this.gbExportImport.ResumeLayout(false);
            this.gbExportImport.PerformLayout();
            ((ISupportInitialize)this.cboCustomer).EndInit();
            ((ISupportInitialize)this.cboVendor).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer generated code
    }
}
