using ZenroLor;

namespace Dravevo.Sale
{
    public partial class frmReadIndent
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReadIndent));
            this.lblIndent = new ZenroLor.BrironexLabel(this.components);
            this.txtIndentNo = new ZenroLor.BrironexTextBox();
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.lblOrderSeries = new ZenroLor.BrironexLabel(this.components);
            this.lblInvoiceSeries = new ZenroLor.BrironexLabel(this.components);
            this.cboInvoiceSeries = new Dravevo.Custom_Controls.cboSeries();
            this.cboOrderSeries = new Dravevo.Custom_Controls.cboSeries();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIndent
            // 
            this.lblIndent.AutoSize = true;
            this.lblIndent.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIndent.Location = new System.Drawing.Point(9, 12);
            this.lblIndent.Name = "lblIndent";
            this.lblIndent.Size = new System.Drawing.Size(105, 16);
            this.lblIndent.TabIndex = 0;
            this.lblIndent.Text = "Indent Number";
            // 
            // txtIndentNo
            // 
            this.txtIndentNo.DecimalPlace = 2;
            this.txtIndentNo.IsInteger = false;
            this.txtIndentNo.IsMandatory = false;
            this.txtIndentNo.IsNegative = true;
            this.txtIndentNo.IsNumeric = false;
            this.txtIndentNo.IsPercentage = false;
            this.txtIndentNo.Location = new System.Drawing.Point(156, 11);
            this.txtIndentNo.Name = "txtIndentNo";
            this.txtIndentNo.Size = new System.Drawing.Size(121, 20);
            this.txtIndentNo.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(68, 91);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(144, 91);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblOrderSeries
            // 
            this.lblOrderSeries.AutoSize = true;
            this.lblOrderSeries.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderSeries.Location = new System.Drawing.Point(12, 40);
            this.lblOrderSeries.Name = "lblOrderSeries";
            this.lblOrderSeries.Size = new System.Drawing.Size(129, 16);
            this.lblOrderSeries.TabIndex = 5;
            this.lblOrderSeries.Text = "Sales Order Series";
            // 
            // lblInvoiceSeries
            // 
            this.lblInvoiceSeries.AutoSize = true;
            this.lblInvoiceSeries.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceSeries.Location = new System.Drawing.Point(9, 69);
            this.lblInvoiceSeries.Name = "lblInvoiceSeries";
            this.lblInvoiceSeries.Size = new System.Drawing.Size(141, 16);
            this.lblInvoiceSeries.TabIndex = 6;
            this.lblInvoiceSeries.Text = "Sales Invoice Series";
            // 
            // cboInvoiceSeries
            // 
            this.cboInvoiceSeries.AddItemSeparator = ';';
            this.cboInvoiceSeries.AutoCompletion = true;
            this.cboInvoiceSeries.AutoDropDown = true;
            this.cboInvoiceSeries.Caption = "";
            this.cboInvoiceSeries.CaptionHeight = 17;
            this.cboInvoiceSeries.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboInvoiceSeries.CheckTextValidation = true;
            this.cboInvoiceSeries.ColumnCaptionHeight = 17;
            this.cboInvoiceSeries.ColumnFooterHeight = 17;
            this.cboInvoiceSeries.ColumnHeaders = false;
            this.cboInvoiceSeries.ColumnWidth = 100;
            this.cboInvoiceSeries.ContentHeight = 15;
            this.cboInvoiceSeries.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboInvoiceSeries.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropDown;
            this.cboInvoiceSeries.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboInvoiceSeries.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInvoiceSeries.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboInvoiceSeries.EditorHeight = 15;
            this.cboInvoiceSeries.FormattingEnabled = true;
            this.cboInvoiceSeries.Images.Add(((System.Drawing.Image)(resources.GetObject("cboInvoiceSeries.Images"))));
            this.cboInvoiceSeries.IsAlias = false;
            this.cboInvoiceSeries.ItemHeight = 15;
            this.cboInvoiceSeries.LimitToList = true;
            this.cboInvoiceSeries.Location = new System.Drawing.Point(156, 64);
            this.cboInvoiceSeries.MatchEntryTimeout = ((long)(2000));
            this.cboInvoiceSeries.MaxDropDownItems = ((short)(5));
            this.cboInvoiceSeries.MaxLength = 32767;
            this.cboInvoiceSeries.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboInvoiceSeries.Name = "cboInvoiceSeries";
            this.cboInvoiceSeries.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboInvoiceSeries.SelectedItem = "";
            this.cboInvoiceSeries.Size = new System.Drawing.Size(121, 21);
            this.cboInvoiceSeries.SuperBack = true;
            this.cboInvoiceSeries.TabIndex = 2;
            this.cboInvoiceSeries.Tag = "";
            this.cboInvoiceSeries.PropBag = resources.GetString("cboInvoiceSeries.PropBag");
            // 
            // cboOrderSeries
            // 
            this.cboOrderSeries.AddItemSeparator = ';';
            this.cboOrderSeries.AutoCompletion = true;
            this.cboOrderSeries.AutoDropDown = true;
            this.cboOrderSeries.Caption = "";
            this.cboOrderSeries.CaptionHeight = 17;
            this.cboOrderSeries.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboOrderSeries.CheckTextValidation = true;
            this.cboOrderSeries.ColumnCaptionHeight = 17;
            this.cboOrderSeries.ColumnFooterHeight = 17;
            this.cboOrderSeries.ColumnHeaders = false;
            this.cboOrderSeries.ColumnWidth = 100;
            this.cboOrderSeries.ContentHeight = 15;
            this.cboOrderSeries.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboOrderSeries.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropDown;
            this.cboOrderSeries.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboOrderSeries.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrderSeries.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboOrderSeries.EditorHeight = 15;
            this.cboOrderSeries.FormattingEnabled = true;
            this.cboOrderSeries.Images.Add(((System.Drawing.Image)(resources.GetObject("cboOrderSeries.Images"))));
            this.cboOrderSeries.IsAlias = false;
            this.cboOrderSeries.ItemHeight = 15;
            this.cboOrderSeries.LimitToList = true;
            this.cboOrderSeries.Location = new System.Drawing.Point(156, 37);
            this.cboOrderSeries.MatchEntryTimeout = ((long)(2000));
            this.cboOrderSeries.MaxDropDownItems = ((short)(5));
            this.cboOrderSeries.MaxLength = 32767;
            this.cboOrderSeries.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboOrderSeries.Name = "cboOrderSeries";
            this.cboOrderSeries.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboOrderSeries.SelectedItem = "";
            this.cboOrderSeries.Size = new System.Drawing.Size(121, 21);
            this.cboOrderSeries.SuperBack = true;
            this.cboOrderSeries.TabIndex = 1;
            this.cboOrderSeries.Tag = "";
            this.cboOrderSeries.PropBag = resources.GetString("cboOrderSeries.PropBag");
            // 
            // frmReadIndent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(284, 122);
            this.Controls.Add(this.lblInvoiceSeries);
            this.Controls.Add(this.lblOrderSeries);
            this.Controls.Add(this.cboInvoiceSeries);
            this.Controls.Add(this.cboOrderSeries);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtIndentNo);
            this.Controls.Add(this.lblIndent);
            this.Name = "frmReadIndent";
            this.Tag = "6793";
            this.Text = "Read Indent";
            this.Load += new System.EventHandler(this.frmReadIndent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion

        private BrironexLabel lblIndent;
        private BrironexTextBox txtIndentNo;
        private BrironexButton btnOK;
        private BrironexButton btnCancel;
        private Dravevo.Custom_Controls.cboSeries cboOrderSeries;
        private Dravevo.Custom_Controls.cboSeries cboInvoiceSeries;
        private BrironexLabel lblOrderSeries;
        private BrironexLabel lblInvoiceSeries;
        private VelveMex.DataSets.dsInvoiceList dsPurOrder;
        private VelveMex.DataSets.dsPurchase dsOrder;
        SalesInvoice objSalesInvoice;
    }
}
