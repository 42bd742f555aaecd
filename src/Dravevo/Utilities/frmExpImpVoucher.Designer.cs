namespace Dravevo.Utilities
{
    public partial class frmExpImpVoucher : ZenroLor.BrironexUserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpImpVoucher));
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.btnLocation = new Dravevo.Custom_Controls.btnLocationFilter();
            this.chkMaster = new ZenroLor.BrironexCheckBox(this.components);
            this.chkLocation = new ZenroLor.BrironexCheckBox(this.components);
            this.optExportFromTally = new ZenroLor.BrironexRadioButton(this.components);
            this.optImport = new ZenroLor.BrironexRadioButton(this.components);
            this.gbExportImport = new ZenroLor.BrironexGroupBox(this.components);
            this.optExporForOthers = new ZenroLor.BrironexRadioButton(this.components);
            this.gbVoucher = new ZenroLor.BrironexGroupBox(this.components);
            this.btnRegenClStock = new ZenroLor.BrironexButton(this.components);
            this.cboVoucherType = new ZenroLor.BrironexComboBox(this.components);
            this.lblVoucherType = new ZenroLor.BrironexLabel(this.components);
            this.dtpDateTo = new ZenroLor.BrironexDateTimePicker();
            this.lblDateTo = new ZenroLor.BrironexLabel(this.components);
            this.dtpDateFrom = new ZenroLor.BrironexDateTimePicker();
            this.lblDateFrom = new ZenroLor.BrironexLabel(this.components);
            this.chkExpClosingBalance = new ZenroLor.BrironexCheckBox(this.components);
            this.chkExpOpeningBalance = new ZenroLor.BrironexCheckBox(this.components);
            this.chkExcludeBankAc = new ZenroLor.BrironexCheckBox(this.components);
            this.gbExportImport.SuspendLayout();
            this.gbVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVoucherType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(488, 141);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 30);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnLocation
            // 
            this.btnLocation.Location = new System.Drawing.Point(459, 19);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(100, 23);
            this.btnLocation.TabIndex = 4;
            this.btnLocation.Text = "Location";
            this.btnLocation.UseVisualStyleBackColor = true;
            // 
            // chkMaster
            // 
            this.chkMaster.AutoSize = true;
            this.chkMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMaster.Location = new System.Drawing.Point(8, 6);
            this.chkMaster.Name = "chkMaster";
            this.chkMaster.Size = new System.Drawing.Size(68, 20);
            this.chkMaster.TabIndex = 0;
            this.chkMaster.Text = "Master";
            this.chkMaster.UseVisualStyleBackColor = true;
            this.chkMaster.CheckedChanged += new System.EventHandler(this.chkMaster_CheckedChanged);
            // 
            // chkLocation
            // 
            this.chkLocation.AutoSize = true;
            this.chkLocation.Enabled = false;
            this.chkLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLocation.Location = new System.Drawing.Point(84, 6);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Size = new System.Drawing.Size(195, 20);
            this.chkLocation.TabIndex = 1;
            this.chkLocation.Text = "Location with A/C And Group";
            this.chkLocation.UseVisualStyleBackColor = true;
            this.chkLocation.CheckedChanged += new System.EventHandler(this.chkLocation_CheckedChanged);
            // 
            // optExportFromTally
            // 
            this.optExportFromTally.AutoSize = true;
            this.optExportFromTally.Checked = true;
            this.optExportFromTally.Location = new System.Drawing.Point(7, 14);
            this.optExportFromTally.Name = "optExportFromTally";
            this.optExportFromTally.Size = new System.Drawing.Size(120, 20);
            this.optExportFromTally.TabIndex = 0;
            this.optExportFromTally.TabStop = true;
            this.optExportFromTally.Text = "Export For Tally";
            this.optExportFromTally.UseVisualStyleBackColor = true;
            this.optExportFromTally.CheckedChanged += new System.EventHandler(this.optExportFromTally_CheckedChanged);
            // 
            // optImport
            // 
            this.optImport.AutoSize = true;
            this.optImport.Location = new System.Drawing.Point(280, 14);
            this.optImport.Name = "optImport";
            this.optImport.Size = new System.Drawing.Size(63, 20);
            this.optImport.TabIndex = 1;
            this.optImport.Text = "Import";
            this.optImport.UseVisualStyleBackColor = true;
            this.optImport.CheckedChanged += new System.EventHandler(this.optImport_CheckedChanged);
            // 
            // gbExportImport
            // 
            this.gbExportImport.Controls.Add(this.optExporForOthers);
            this.gbExportImport.Controls.Add(this.optImport);
            this.gbExportImport.Controls.Add(this.optExportFromTally);
            this.gbExportImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExportImport.Location = new System.Drawing.Point(4, 133);
            this.gbExportImport.Name = "gbExportImport";
            this.gbExportImport.Size = new System.Drawing.Size(379, 41);
            this.gbExportImport.TabIndex = 3;
            this.gbExportImport.TabStop = false;
            // 
            // optExporForOthers
            // 
            this.optExporForOthers.AutoSize = true;
            this.optExporForOthers.Location = new System.Drawing.Point(140, 14);
            this.optExporForOthers.Name = "optExporForOthers";
            this.optExporForOthers.Size = new System.Drawing.Size(129, 20);
            this.optExporForOthers.TabIndex = 2;
            this.optExporForOthers.Text = "Export For Others";
            this.optExporForOthers.UseVisualStyleBackColor = true;
            // 
            // gbVoucher
            // 
            this.gbVoucher.Controls.Add(this.btnRegenClStock);
            this.gbVoucher.Controls.Add(this.cboVoucherType);
            this.gbVoucher.Controls.Add(this.lblVoucherType);
            this.gbVoucher.Controls.Add(this.dtpDateTo);
            this.gbVoucher.Controls.Add(this.lblDateTo);
            this.gbVoucher.Controls.Add(this.dtpDateFrom);
            this.gbVoucher.Controls.Add(this.lblDateFrom);
            this.gbVoucher.Controls.Add(this.btnLocation);
            this.gbVoucher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbVoucher.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbVoucher.Location = new System.Drawing.Point(4, 34);
            this.gbVoucher.Name = "gbVoucher";
            this.gbVoucher.Size = new System.Drawing.Size(569, 93);
            this.gbVoucher.TabIndex = 2;
            this.gbVoucher.TabStop = false;
            this.gbVoucher.Text = "Vouchers";
            // 
            // btnRegenClStock
            // 
            this.btnRegenClStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegenClStock.Location = new System.Drawing.Point(276, 51);
            this.btnRegenClStock.Name = "btnRegenClStock";
            this.btnRegenClStock.Size = new System.Drawing.Size(283, 32);
            this.btnRegenClStock.TabIndex = 7;
            this.btnRegenClStock.Text = "Regenerate Closing Stock for given dates";
            this.btnRegenClStock.UseVisualStyleBackColor = true;
            this.btnRegenClStock.Click += new System.EventHandler(this.btnRegenClStock_Click);
            // 
            // cboVoucherType
            // 
            this.cboVoucherType.AddItemSeparator = ';';
            this.cboVoucherType.AutoCompletion = true;
            this.cboVoucherType.AutoDropDown = true;
            this.cboVoucherType.Caption = "";
            this.cboVoucherType.CaptionHeight = 17;
            this.cboVoucherType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVoucherType.CheckTextValidation = true;
            this.cboVoucherType.ColumnCaptionHeight = 17;
            this.cboVoucherType.ColumnFooterHeight = 17;
            this.cboVoucherType.ColumnHeaders = false;
            this.cboVoucherType.ContentHeight = 15;
            this.cboVoucherType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVoucherType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboVoucherType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVoucherType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboVoucherType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVoucherType.EditorHeight = 15;
            this.cboVoucherType.FormattingEnabled = true;
            this.cboVoucherType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVoucherType.Images"))));
            this.cboVoucherType.IsAlias = false;
            this.cboVoucherType.ItemHeight = 15;
            this.cboVoucherType.LimitToList = true;
            this.cboVoucherType.Location = new System.Drawing.Point(106, 52);
            this.cboVoucherType.MatchEntryTimeout = ((long)(2000));
            this.cboVoucherType.MaxDropDownItems = ((short)(5));
            this.cboVoucherType.MaxLength = 32767;
            this.cboVoucherType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVoucherType.Name = "cboVoucherType";
            this.cboVoucherType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboVoucherType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVoucherType.SelectedItem = "";
            this.cboVoucherType.Size = new System.Drawing.Size(120, 21);
            this.cboVoucherType.SuperBack = true;
            this.cboVoucherType.TabIndex = 6;
            this.cboVoucherType.PropBag = resources.GetString("cboVoucherType.PropBag");
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.Location = new System.Drawing.Point(6, 54);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(93, 16);
            this.lblVoucherType.TabIndex = 5;
            this.lblVoucherType.Text = "Voucher Type";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTo.Calendar.DayNameLength = 1;
            this.dtpDateTo.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDateTo.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpDateTo.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDateTo.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDateTo.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpDateTo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpDateTo.EmptyAsNull = true;
            this.dtpDateTo.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpDateTo.Location = new System.Drawing.Point(276, 21);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(120, 22);
            this.dtpDateTo.TabIndex = 3;
            this.dtpDateTo.Tag = null;
            this.dtpDateTo.Value = new System.DateTime(2010, 3, 3, 17, 37, 37, 415);
            this.dtpDateTo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(245, 24);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(25, 16);
            this.lblDateTo.TabIndex = 2;
            this.lblDateTo.Text = "To";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Calendar.DayNameLength = 1;
            this.dtpDateFrom.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDateFrom.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpDateFrom.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDateFrom.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDateFrom.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpDateFrom.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpDateFrom.EmptyAsNull = true;
            this.dtpDateFrom.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(106, 21);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(120, 22);
            this.dtpDateFrom.TabIndex = 1;
            this.dtpDateFrom.Tag = null;
            this.dtpDateFrom.Value = new System.DateTime(2010, 3, 4, 9, 47, 42, 382);
            this.dtpDateFrom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(6, 24);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(74, 16);
            this.lblDateFrom.TabIndex = 0;
            this.lblDateFrom.Text = "Date  From";
            // 
            // chkExpClosingBalance
            // 
            this.chkExpClosingBalance.AutoSize = true;
            this.chkExpClosingBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpClosingBalance.Location = new System.Drawing.Point(287, 6);
            this.chkExpClosingBalance.Name = "chkExpClosingBalance";
            this.chkExpClosingBalance.Size = new System.Drawing.Size(147, 20);
            this.chkExpClosingBalance.TabIndex = 6;
            this.chkExpClosingBalance.Text = "Closing Stock Value";
            this.chkExpClosingBalance.UseVisualStyleBackColor = true;
            this.chkExpClosingBalance.CheckedChanged += new System.EventHandler(this.chkExpClosingBalance_CheckedChanged);
            // 
            // chkExpOpeningBalance
            // 
            this.chkExpOpeningBalance.AutoSize = true;
            this.chkExpOpeningBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpOpeningBalance.Location = new System.Drawing.Point(442, 6);
            this.chkExpOpeningBalance.Name = "chkExpOpeningBalance";
            this.chkExpOpeningBalance.Size = new System.Drawing.Size(131, 20);
            this.chkExpOpeningBalance.TabIndex = 7;
            this.chkExpOpeningBalance.Text = "Opening Balance";
            this.chkExpOpeningBalance.UseVisualStyleBackColor = true;
            // 
            // chkExcludeBankAc
            // 
            this.chkExcludeBankAc.AutoSize = true;
            this.chkExcludeBankAc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcludeBankAc.Location = new System.Drawing.Point(575, 6);
            this.chkExcludeBankAc.Name = "chkExcludeBankAc";
            this.chkExcludeBankAc.Size = new System.Drawing.Size(131, 20);
            this.chkExcludeBankAc.TabIndex = 7;
            this.chkExcludeBankAc.Text = "Exclude Bank Vouchers";
            this.chkExcludeBankAc.UseVisualStyleBackColor = true;
            // 
            // frmExpImpVoucher
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkExpOpeningBalance);
            this.Controls.Add(this.chkExpClosingBalance);
            this.Controls.Add(this.chkExcludeBankAc);
            this.Controls.Add(this.gbVoucher);
            this.Controls.Add(this.chkLocation);
            this.Controls.Add(this.chkMaster);
            this.Controls.Add(this.gbExportImport);
            this.Controls.Add(this.btnOk);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmExpImpVoucher";
            this.Size = new System.Drawing.Size(600, 187);
            this.Load += new System.EventHandler(this.frmExpImpVoucher_Load);
            this.gbExportImport.ResumeLayout(false);
            this.gbExportImport.PerformLayout();
            this.gbVoucher.ResumeLayout(false);
            this.gbVoucher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVoucherType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFrom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
