/*
 * Updates the MRP and sale rate of one product's lots through the wsUpdRateAtBranch web service.
 * The user picks a product, then one of four options that decides which lots change. For the two
 * rate-basis options the user also picks an existing rate row from a second combo, which is
 * refetched from the service each time it opens. The shared ProdID and IsStock fields carry that
 * choice into the fetch. On Update the form builds a lot-type code and a parameter array, sends
 * them to wsSetProdRate, and RefreshControls then puts the form back to its start state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace Dravevo.Utilities
{
    public class frmUpdateRate : Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Container for the components built with it in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexLabel lblProduct;
        private ZenroLor.BrironexComboBox cboProduct;
        private ZenroLor.BrironexRadioButton optAllLots;
        private ZenroLor.BrironexRadioButton optInStocks;
        private ZenroLor.BrironexRadioButton optRate;
        private ZenroLor.BrironexTextBox txtNewSaleRate;
        private ZenroLor.BrironexTextBox txtNewMRP;
        private ZenroLor.BrironexButton btnExit;
        private ZenroLor.BrironexButton btnUpdate;
        private ZenroLor.BrironexGroupBox gbApplyOn;
        private ZenroLor.BrironexGroupBox gbRate;
        private ZenroLor.BrironexLabel lblOldRate;
        private ZenroLor.BrironexLabel lblNewRate;
        private ZenroLor.BrironexToolTip ttUpdateRate;
        private ZenroLor.BrironexRadioButton optRateInStock;
        private ZenroLor.BrironexComboBox cboOldMRP;
        private ZenroLor.BrironexLabel lblMRP;
        private ZenroLor.BrironexLabel lblSaleRate;
        private ZenroLor.BrironexLabel lblPurchaseRate;
        private ZenroLor.BrironexLabel lblTrades;
        private ZenroLor.BrironexTextBox txtOldPurchaseRate;
        private ZenroLor.BrironexTextBox txtOldSaleRate;
        private ZenroLor.BrironexTextBox txtOldMRP;

        /// <summary>
        /// Service proxy created with the form and used for both the old-rate fetch and the final
        /// update.
        /// </summary>
        private wsTrekkerWinServices.wsUpdRateAtBranch objUpdProdRate = new wsTrekkerWinServices.wsUpdRateAtBranch();
        #region "Variable Declaration"
        /// <summary>
        /// Selected product key, written by cboProduct_ValueChange and btnUpdate_Click, read by
        /// FillComboOldMRP, and set back to 0 by RefreshControls.
        /// </summary>
        long ProdID;
        /// <summary>
        /// Whether the old-rate fetch is limited to in-stock lots; FillComboOldMRP recomputes it
        /// from optRateInStock before every call.
        /// </summary>
        bool IsStock;
        #endregion
        /// <summary>
        /// Keeps the Tag value that InitializeComponent assigns.
        /// </summary>
        public frmUpdateRate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first, so the passed Tag replaces the designer value.
        /// </summary>
        public frmUpdateRate(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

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
        /// Designer layout. Besides placing controls it wires every event handler below, including
        /// the form's Load, so renaming a handler needs the matching line here changed too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateRate));
            this.gbApplyOn = new ZenroLor.BrironexGroupBox(this.components);
            this.optRateInStock = new ZenroLor.BrironexRadioButton(this.components);
            this.optAllLots = new ZenroLor.BrironexRadioButton(this.components);
            this.optInStocks = new ZenroLor.BrironexRadioButton(this.components);
            this.optRate = new ZenroLor.BrironexRadioButton(this.components);
            this.gbRate = new ZenroLor.BrironexGroupBox(this.components);
            this.txtOldPurchaseRate = new ZenroLor.BrironexTextBox();
            this.txtOldSaleRate = new ZenroLor.BrironexTextBox();
            this.txtOldMRP = new ZenroLor.BrironexTextBox();
            this.lblTrades = new ZenroLor.BrironexLabel(this.components);
            this.lblMRP = new ZenroLor.BrironexLabel(this.components);
            this.lblSaleRate = new ZenroLor.BrironexLabel(this.components);
            this.lblPurchaseRate = new ZenroLor.BrironexLabel(this.components);
            this.cboOldMRP = new ZenroLor.BrironexComboBox(this.components);
            this.lblOldRate = new ZenroLor.BrironexLabel(this.components);
            this.lblNewRate = new ZenroLor.BrironexLabel(this.components);
            this.txtNewMRP = new ZenroLor.BrironexTextBox();
            this.txtNewSaleRate = new ZenroLor.BrironexTextBox();
            this.btnUpdate = new ZenroLor.BrironexButton(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.cboProduct = new ZenroLor.BrironexComboBox(this.components);
            this.lblProduct = new ZenroLor.BrironexLabel(this.components);
            this.ttUpdateRate = new ZenroLor.BrironexToolTip(this.components);
            this.gbApplyOn.SuspendLayout();
            this.gbRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOldMRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // gbApplyOn
            // 
            this.gbApplyOn.Controls.Add(this.optRateInStock);
            this.gbApplyOn.Controls.Add(this.optAllLots);
            this.gbApplyOn.Controls.Add(this.optInStocks);
            this.gbApplyOn.Controls.Add(this.optRate);
            this.gbApplyOn.Location = new System.Drawing.Point(5, 40);
            this.gbApplyOn.Name = "gbApplyOn";
            this.gbApplyOn.Size = new System.Drawing.Size(389, 76);
            this.gbApplyOn.TabIndex = 1;
            this.gbApplyOn.TabStop = false;
            this.gbApplyOn.Text = "Update Rates on";
            // 
            // optRateInStock
            // 
            this.optRateInStock.AutoSize = true;
            this.optRateInStock.Location = new System.Drawing.Point(9, 19);
            this.optRateInStock.Name = "optRateInStock";
            this.optRateInStock.Size = new System.Drawing.Size(119, 17);
            this.optRateInStock.TabIndex = 0;
            this.optRateInStock.Text = "Rate Basis In Stock";
            this.optRateInStock.UseVisualStyleBackColor = true;
            this.optRateInStock.CheckedChanged += new System.EventHandler(this.optRateInStock_CheckedChanged);
            // 
            // optAllLots
            // 
            this.optAllLots.AutoSize = true;
            this.optAllLots.Location = new System.Drawing.Point(9, 52);
            this.optAllLots.Name = "optAllLots";
            this.optAllLots.Size = new System.Drawing.Size(59, 17);
            this.optAllLots.TabIndex = 2;
            this.optAllLots.Text = "All Lots";
            this.optAllLots.UseVisualStyleBackColor = true;
            this.optAllLots.CheckedChanged += new System.EventHandler(this.optAllLots_CheckedChanged);
            // 
            // optInStocks
            // 
            this.optInStocks.AutoSize = true;
            this.optInStocks.Location = new System.Drawing.Point(170, 52);
            this.optInStocks.Name = "optInStocks";
            this.optInStocks.Size = new System.Drawing.Size(70, 17);
            this.optInStocks.TabIndex = 3;
            this.optInStocks.TabStop = true;
            this.optInStocks.Text = "In Stocks";
            this.optInStocks.UseVisualStyleBackColor = true;
            this.optInStocks.CheckedChanged += new System.EventHandler(this.optInStocks_CheckedChanged);
            // 
            // optRate
            // 
            this.optRate.AutoSize = true;
            this.optRate.Location = new System.Drawing.Point(170, 19);
            this.optRate.Name = "optRate";
            this.optRate.Size = new System.Drawing.Size(108, 17);
            this.optRate.TabIndex = 1;
            this.optRate.Text = "Rate Basis All Lot";
            this.optRate.UseVisualStyleBackColor = true;
            this.optRate.CheckedChanged += new System.EventHandler(this.optRate_CheckedChanged);
            // 
            // gbRate
            // 
            this.gbRate.Controls.Add(this.txtOldPurchaseRate);
            this.gbRate.Controls.Add(this.txtOldSaleRate);
            this.gbRate.Controls.Add(this.txtOldMRP);
            this.gbRate.Controls.Add(this.lblTrades);
            this.gbRate.Controls.Add(this.lblMRP);
            this.gbRate.Controls.Add(this.lblSaleRate);
            this.gbRate.Controls.Add(this.lblPurchaseRate);
            this.gbRate.Controls.Add(this.cboOldMRP);
            this.gbRate.Controls.Add(this.lblOldRate);
            this.gbRate.Controls.Add(this.lblNewRate);
            this.gbRate.Controls.Add(this.txtNewMRP);
            this.gbRate.Controls.Add(this.txtNewSaleRate);
            this.gbRate.Location = new System.Drawing.Point(5, 115);
            this.gbRate.Name = "gbRate";
            this.gbRate.Size = new System.Drawing.Size(389, 122);
            this.gbRate.TabIndex = 4;
            this.gbRate.TabStop = false;
            this.gbRate.Text = "Rate";
            // 
            // txtOldPurchaseRate
            // 
            this.txtOldPurchaseRate.DecimalPlace = 2;
            this.txtOldPurchaseRate.Enabled = false;
            this.txtOldPurchaseRate.IsInteger = false;
            this.txtOldPurchaseRate.IsMandatory = false;
            this.txtOldPurchaseRate.IsNegative = true;
            this.txtOldPurchaseRate.IsNumeric = true;
            this.txtOldPurchaseRate.IsPercentage = false;
            this.txtOldPurchaseRate.Location = new System.Drawing.Point(273, 66);
            this.txtOldPurchaseRate.Name = "txtOldPurchaseRate";
            this.txtOldPurchaseRate.Size = new System.Drawing.Size(97, 20);
            this.txtOldPurchaseRate.TabIndex = 27;
            this.txtOldPurchaseRate.Text = "0.00";
            this.txtOldPurchaseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOldSaleRate
            // 
            this.txtOldSaleRate.DecimalPlace = 2;
            this.txtOldSaleRate.Enabled = false;
            this.txtOldSaleRate.IsInteger = false;
            this.txtOldSaleRate.IsMandatory = false;
            this.txtOldSaleRate.IsNegative = true;
            this.txtOldSaleRate.IsNumeric = true;
            this.txtOldSaleRate.IsPercentage = false;
            this.txtOldSaleRate.Location = new System.Drawing.Point(170, 66);
            this.txtOldSaleRate.Name = "txtOldSaleRate";
            this.txtOldSaleRate.Size = new System.Drawing.Size(97, 20);
            this.txtOldSaleRate.TabIndex = 26;
            this.txtOldSaleRate.Text = "0.00";
            this.txtOldSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOldMRP
            // 
            this.txtOldMRP.DecimalPlace = 2;
            this.txtOldMRP.Enabled = false;
            this.txtOldMRP.IsInteger = false;
            this.txtOldMRP.IsMandatory = false;
            this.txtOldMRP.IsNegative = true;
            this.txtOldMRP.IsNumeric = true;
            this.txtOldMRP.IsPercentage = false;
            this.txtOldMRP.Location = new System.Drawing.Point(67, 66);
            this.txtOldMRP.Name = "txtOldMRP";
            this.txtOldMRP.Size = new System.Drawing.Size(97, 20);
            this.txtOldMRP.TabIndex = 25;
            this.txtOldMRP.Text = "0.00";
            this.txtOldMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTrades
            // 
            this.lblTrades.AutoSize = true;
            this.lblTrades.Location = new System.Drawing.Point(51, 25);
            this.lblTrades.Name = "lblTrades";
            this.lblTrades.Size = new System.Drawing.Size(40, 13);
            this.lblTrades.TabIndex = 24;
            this.lblTrades.Text = "Trades";
            // 
            // lblMRP
            // 
            this.lblMRP.AutoSize = true;
            this.lblMRP.Location = new System.Drawing.Point(97, 50);
            this.lblMRP.Name = "lblMRP";
            this.lblMRP.Size = new System.Drawing.Size(31, 13);
            this.lblMRP.TabIndex = 23;
            this.lblMRP.Text = "MRP";
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(189, 50);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(54, 13);
            this.lblSaleRate.TabIndex = 22;
            this.lblSaleRate.Text = "Sale Rate";
            // 
            // lblPurchaseRate
            // 
            this.lblPurchaseRate.AutoSize = true;
            this.lblPurchaseRate.Location = new System.Drawing.Point(281, 50);
            this.lblPurchaseRate.Name = "lblPurchaseRate";
            this.lblPurchaseRate.Size = new System.Drawing.Size(78, 13);
            this.lblPurchaseRate.TabIndex = 21;
            this.lblPurchaseRate.Text = "Purchase Rate";
            // 
            // cboOldMRP
            // 
            this.cboOldMRP.AddItemSeparator = ';';
            this.cboOldMRP.AllowColSelect = true;
            this.cboOldMRP.AutoCompletion = true;
            this.cboOldMRP.AutoDropDown = true;
            this.cboOldMRP.Caption = "";
            this.cboOldMRP.CaptionHeight = 17;
            this.cboOldMRP.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboOldMRP.CheckTextValidation = true;
            this.cboOldMRP.ColumnCaptionHeight = 17;
            this.cboOldMRP.ColumnFooterHeight = 17;
            this.cboOldMRP.ContentHeight = 15;
            this.cboOldMRP.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboOldMRP.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboOldMRP.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboOldMRP.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOldMRP.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboOldMRP.EditorHeight = 15;
            this.cboOldMRP.FormattingEnabled = true;
            this.cboOldMRP.Images.Add(((System.Drawing.Image)(resources.GetObject("cboOldMRP.Images"))));
            this.cboOldMRP.IsAlias = false;
            this.cboOldMRP.ItemHeight = 15;
            this.cboOldMRP.LimitToList = true;
            this.cboOldMRP.Location = new System.Drawing.Point(100, 17);
            this.cboOldMRP.MatchEntryTimeout = ((long)(2000));
            this.cboOldMRP.MaxDropDownItems = ((short)(5));
            this.cboOldMRP.MaxLength = 32767;
            this.cboOldMRP.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboOldMRP.Name = "cboOldMRP";
            this.cboOldMRP.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboOldMRP.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboOldMRP.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboOldMRP.SelectedItem = "";
            this.cboOldMRP.Size = new System.Drawing.Size(195, 21);
            this.cboOldMRP.SuperBack = true;
            this.cboOldMRP.TabIndex = 1;
            this.cboOldMRP.Close += new C1.Win.C1List.CloseEventHandler(this.cboOldMRP_Close);
            this.cboOldMRP.Open += new C1.Win.C1List.OpenEventHandler(this.cboOldMRP_Open);
            this.cboOldMRP.PropBag = resources.GetString("cboOldMRP.PropBag");
            // 
            // lblOldRate
            // 
            this.lblOldRate.AutoSize = true;
            this.lblOldRate.Location = new System.Drawing.Point(11, 70);
            this.lblOldRate.Name = "lblOldRate";
            this.lblOldRate.Size = new System.Drawing.Size(49, 13);
            this.lblOldRate.TabIndex = 0;
            this.lblOldRate.Text = "Old Rate";
            // 
            // lblNewRate
            // 
            this.lblNewRate.AutoSize = true;
            this.lblNewRate.Location = new System.Drawing.Point(11, 96);
            this.lblNewRate.Name = "lblNewRate";
            this.lblNewRate.Size = new System.Drawing.Size(55, 13);
            this.lblNewRate.TabIndex = 20;
            this.lblNewRate.Text = "New Rate";
            // 
            // txtNewMRP
            // 
            this.txtNewMRP.DecimalPlace = 2;
            this.txtNewMRP.IsInteger = false;
            this.txtNewMRP.IsMandatory = false;
            this.txtNewMRP.IsNegative = true;
            this.txtNewMRP.IsNumeric = true;
            this.txtNewMRP.IsPercentage = false;
            this.txtNewMRP.Location = new System.Drawing.Point(67, 93);
            this.txtNewMRP.Name = "txtNewMRP";
            this.txtNewMRP.Size = new System.Drawing.Size(97, 20);
            this.txtNewMRP.TabIndex = 2;
            this.txtNewMRP.Text = "0.00";
            this.txtNewMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNewSaleRate
            // 
            this.txtNewSaleRate.DecimalPlace = 2;
            this.txtNewSaleRate.IsInteger = false;
            this.txtNewSaleRate.IsMandatory = false;
            this.txtNewSaleRate.IsNegative = true;
            this.txtNewSaleRate.IsNumeric = true;
            this.txtNewSaleRate.IsPercentage = false;
            this.txtNewSaleRate.Location = new System.Drawing.Point(170, 93);
            this.txtNewSaleRate.Name = "txtNewSaleRate";
            this.txtNewSaleRate.Size = new System.Drawing.Size(97, 20);
            this.txtNewSaleRate.TabIndex = 5;
            this.txtNewSaleRate.Text = "0.00";
            this.txtNewSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(72, 243);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(96, 26);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(204, 243);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(96, 26);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cboProduct
            // 
            this.cboProduct.AddItemSeparator = ';';
            this.cboProduct.AutoCompletion = true;
            this.cboProduct.AutoDropDown = true;
            this.cboProduct.Caption = "";
            this.cboProduct.CaptionHeight = 17;
            this.cboProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboProduct.CheckTextValidation = true;
            this.cboProduct.ColumnCaptionHeight = 17;
            this.cboProduct.ColumnFooterHeight = 17;
            this.cboProduct.ColumnHeaders = false;
            this.cboProduct.ContentHeight = 15;
            this.cboProduct.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboProduct.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboProduct.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboProduct.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProduct.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProduct.EditorHeight = 15;
            this.cboProduct.FormattingEnabled = true;
            this.cboProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProduct.Images"))));
            this.cboProduct.IsAlias = false;
            this.cboProduct.ItemHeight = 15;
            this.cboProduct.LimitToList = true;
            this.cboProduct.Location = new System.Drawing.Point(59, 7);
            this.cboProduct.MatchEntryTimeout = ((long)(2000));
            this.cboProduct.MaxDropDownItems = ((short)(5));
            this.cboProduct.MaxLength = 32767;
            this.cboProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboProduct.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProduct.SelectedItem = "";
            this.cboProduct.Size = new System.Drawing.Size(314, 21);
            this.cboProduct.SuperBack = true;
            this.cboProduct.TabIndex = 0;
            this.cboProduct.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboProduct_BeforeDropDown);
            this.cboProduct.MouseEnter += new System.EventHandler(this.cboProduct_MouseEnter);
            this.cboProduct.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboProduct_ValueChange);
            this.cboProduct.PropBag = resources.GetString("cboProduct.PropBag");
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(4, 9);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(44, 13);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Product";
            // 
            // frmUpdateRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(409, 271);
            this.Controls.Add(this.gbApplyOn);
            this.Controls.Add(this.gbRate);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.cboProduct);
            this.Controls.Add(this.lblProduct);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUpdateRate";
            this.Tag = "652";
            this.Text = "Update Rate";
            this.Load += new System.EventHandler(this.frmUpdRateAtBranch_Load);
            this.gbApplyOn.ResumeLayout(false);
            this.gbApplyOn.PerformLayout();
            this.gbRate.ResumeLayout(false);
            this.gbRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOldMRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The four options sit in gbApplyOn, so with radio-button behaviour checking this one
        /// clears both rate-basis options and the expression turns the old-rate combo off.
        /// </summary>
        private void optAllLots_CheckedChanged(object sender, EventArgs e)
        {
            if (optAllLots.Checked == true)
            {
                // Each option handler acts only when its own option becomes checked, which avoids
                // running twice per switch. The old-rate combo is enabled only for the two
                // rate-basis options.
                cboOldMRP.Enabled = optRate.Checked || optRateInStock.Checked;
            }
        }

        /// <summary>
        /// Same rule as optAllLots: a non-rate option leaves both rate-basis options unchecked, so
        /// the combo is disabled.
        /// </summary>
        private void optInStocks_CheckedChanged(object sender, EventArgs e)
        {
            if (optInStocks.Checked == true)
            {
                cboOldMRP.Enabled = optRate.Checked || optRateInStock.Checked;
            }
        }

        /// <summary>
        /// Here optRate is checked, so the expression evaluates to true and the combo is enabled.
        /// </summary>
        private void optRate_CheckedChanged(object sender, EventArgs e)
        {            
            if (optRate.Checked == true)
            {
                cboOldMRP.Enabled = optRate.Checked||optRateInStock.Checked;
            }
        }
        /// <summary>
        /// Also fired from RefreshControls, which checks this option to reset the form.
        /// </summary>
        private void optRateInStock_CheckedChanged(object sender, EventArgs e)
        {
            if (optRateInStock.Checked == true)
            {
                cboOldMRP.Enabled = optRate.Checked || optRateInStock.Checked;
            }
        }
        private void cboOldMRP_Open(object sender, System.EventArgs e)
        {
            // Refills the list each time it opens, so a product change takes effect without extra
            // wiring.
            FillComboOldMRP();
        }

        /// <summary>
        /// Rebuilds the old-rate list from the service on every call, so it always matches the
        /// current product and option. IsStock is true only for "Rate Basis In Stock"; "Rate Basis
        /// All Lot" asks for every lot.
        /// </summary>
        private void FillComboOldMRP()
        {
            DataTable DTab = new DataTable();            
            
            if (optRateInStock.Checked == true)
            {
                IsStock = true;
            }
            else
            {
                IsStock = false;
            }
            // On form load ProdID is still 0, so this first fetch is for product 0.
            DTab = objUpdProdRate.wsGetLotratesDtl(ProdID, IsStock).Tables[0];
            // Binding a new table replaces the earlier rows, so a row picked for a previous
            // product does not stay in the list.
            cboOldMRP.DataSource = DTab;
            // The "AddLT" column must exist in the returned table. Its visibility follows the
            // global apply-LT setting.
            cboOldMRP.Splits[0].DisplayColumns["AddLT"].Visible = SystemClass.General.gblboolApplyLT;
            cboOldMRP.ColumnHeaders = true;
        }
        private void cboProduct_BeforeDropDown(Object sender, EventArgs e)
        {
            // Reloads the product list on every drop-down, using the same table and filter as
            // RefreshControls.
            UIGeneral.FillCombo(cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "Status='C'", "Alias", false);
        }

        private void cboProduct_MouseEnter(object sender, EventArgs e)
        {
            // The Info back colour is set only by btnUpdate_Click when no product was chosen, so
            // the hint shows only after a failed update attempt.
            if (cboProduct.EditorBackColor == SystemColors.Info)
            {
                ttUpdateRate.Show("Please Select A Product ", this.cboProduct, 15, 15, 1000);
            }
        }
        private void cboProduct_ValueChange(Object sender, EventArgs e)
        {
            // Only stores the key; the old-rate list picks it up the next time it opens.
            ProdID = GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue);
           
        }

        private void frmUpdRateAtBranch_Load(object sender, EventArgs e)
        {
            this.Text = "Update Rates in Lot";            
            // The old-rate list is filled before captions are applied and the controls are reset.
            FillComboOldMRP();
            UIGeneral.SetLangCaptions(this);
            // Runs after the first fill, so it also checks optRateInStock, enables the old-rate
            // combo and loads the product list.
            RefreshControls();
           
        }

        private void btnUpdate_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Stays false on every path that returns before the service call, so no success
                // message appears then.
                bool Success = false;
                char lotType = ' ';
                // Re-read here because RefreshControls resets ProdID to 0 while the combo may
                // still show a product.
                ProdID = GeneralClass.SwilConvert.ToInt64(((C1.Win.C1List.C1Combo)cboProduct).SelectedValue);
                decimal oldMRP = 0.00m;
                decimal oldSaleRate = 0.00m;
                decimal oldPurchaseRate = 0.00m;
                // New values are parsed once here for sending and parsed again below for the zero
                // check.
                decimal newMRP = GeneralClass.SwilConvert.ToDecimal(txtNewMRP.Text);
                decimal newSaleRate = GeneralClass.SwilConvert.ToDecimal(txtNewSaleRate.Text);
                // Lot type sent to the service: A = all lots, S = in stock, I = rate basis in
                // stock, R = rate basis all lots, which is the fallback when no other option is
                // checked.
                if (optAllLots.Checked == true)
                {
                    lotType = 'A';
                }
                else if (optInStocks.Checked == true)
                {
                    lotType = 'S';
                }
                else if (optRateInStock.Checked == true)
                {
                    lotType = 'I';
                }
                else
                {
                    lotType = 'R';
                }
                string strAlert = "";
                bool blnAlert = true;
                int i1 = cboProduct.SelectedIndex;
                // -1 means no product is selected. The Info back colour also acts as the flag that
                // cboProduct_MouseEnter checks before showing its tooltip.
                if (i1.ToString() == "-1")
                {
                    cboProduct.EditorBackColor = SystemColors.Info;                    
                    return;
                }
                else
                {
                    cboProduct.EditorBackColor = SystemColors.Window;
                }
                // Old rates are read only for the rate-basis options. For A and S they are sent as
                // 0.
                if (optRateInStock.Checked == true || optRate.Checked == true)
                {
                    if (cboOldMRP.SelectedIndex == -1)
                    {
                        ttUpdateRate.Show("Please Select A Value.", this.cboOldMRP, 15, 15, 1000);                        
                        return;
                    }
                    // Reads the current row of the combo, the same row whose values
                    // cboOldMRP_Close copied into the old-rate boxes.
                    oldMRP = GeneralClass.SwilConvert.ToDecimal(cboOldMRP.Columns["MRP"].Value);
                    oldSaleRate = GeneralClass.SwilConvert.ToDecimal(cboOldMRP.Columns["SaleRate"].Value);
                    oldPurchaseRate = GeneralClass.SwilConvert.ToDecimal(cboOldMRP.Columns["PurchaseRate"].Value);
                }
                // Zero or negative new values are not blocked. The user is warned and can still
                // save them by answering Yes.
                if (GeneralClass.SwilConvert.ToDecimal(txtNewMRP.Text) <= 0.0m)
                {
                    strAlert = "New MRP ";
                    // A value at or below zero collects a name for the warning. For example, new
                    // MRP 0 with sale rate 12.50 gives "New MRP ", and both at 0 give "New MRP
                    // ,New Sale Rate ".
                    blnAlert = false;
                }
                if (GeneralClass.SwilConvert.ToDecimal(txtNewSaleRate.Text) <= 0.0m)
                {
                    strAlert += ",New Sale Rate ";
                    blnAlert = false;
                }
                // Strips the leading comma left when only the sale rate fails. For example, ",New
                // Sale Rate " becomes "New Sale Rate ".
                if (strAlert != "" && strAlert.Substring(0, 1) == ",")
                {
                    strAlert = strAlert.Substring(1, strAlert.Length - 1);
                }
                if (blnAlert == false)
                {
                    // Yes sends exactly the same parameters as the branch where both values are
                    // positive; No leaves the form untouched.
                    if (DialogResult.Yes == SystemClass.GlobalError.Show("ValIsZero", strAlert, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        // Parameter order must match what wsSetProdRate expects: product, lot
                        // type, old MRP, old sale rate, old purchase rate, new MRP, new sale rate.
                        object[] Param = { ProdID, lotType, oldMRP, oldSaleRate, oldPurchaseRate, newMRP, newSaleRate };
                        Success = objUpdProdRate.wsSetProdRate(Param);
                        // The form is reset after the call whether or not it succeeded.
                        RefreshControls();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Reached only when both new values are above zero, so no warning is shown.
                    object[] Param = { ProdID, lotType, oldMRP, oldSaleRate, oldPurchaseRate, newMRP, newSaleRate};
                    Success = objUpdProdRate.wsSetProdRate(Param); ;
                    RefreshControls();
                }
                // A false result shows no message of its own here.
                if (Success == true)
                {
                    SystemClass.GlobalError.Show("RateUpd");
                }
                // The old-rate display is cleared even when the save failed.
                txtOldMRP.Text = "0.00";
                txtOldPurchaseRate.Text = "0.00";
                txtOldSaleRate.Text = "0.00";
            }
            catch (Exception ex)
            {
                // Any exception in this handler, including a failed service call, is sent to the
                // shared handler, and the form is not reset in that case.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmUpdateRate_btnUpdate_Click");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Returns the form to its start state. Checking optRateInStock fires its handler, which
        /// enables the old-rate combo.
        /// </summary>
        private void RefreshControls()
        {
            try
            {
                // Clearing ProdID means that until a product is chosen again, the old-rate list
                // fetches product 0.
                ProdID = 0;
                IsStock = false;
                optRateInStock.Checked = true;
                // Clears the old-rate pick so the next update must select a row again, since
                // btnUpdate_Click returns on index -1.
                cboOldMRP.SelectedIndex = -1;
                txtNewMRP.Text = "0.00";
                txtNewSaleRate.Text = "0.00";
                // Only products with Status 'C' are listed.
                UIGeneral.FillCombo(cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "Status='C'", "Alias", false);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmUpdateRate_RefreshControls");
            }
        }

        private void cboOldMRP_Close(object sender, System.EventArgs e)
        {
            // An empty text means no row is chosen, so the boxes fall back to 0.00.
            if (cboOldMRP.Text != "")
            {
                // Copies the current combo row, the same row btnUpdate_Click reads later, into the
                // disabled display boxes.
                txtOldMRP.Text = GeneralClass.SwilConvert.ToString(cboOldMRP.Columns["MRP"].Value);
                txtOldSaleRate.Text = GeneralClass.SwilConvert.ToString(cboOldMRP.Columns["SaleRate"].Value);
                txtOldPurchaseRate.Text = GeneralClass.SwilConvert.ToString(cboOldMRP.Columns["PurchaseRate"].Value);
            }
            else
            {
                // Falls back to 0.00, the same value these boxes hold after the designer setup and
                // after an update.
                txtOldMRP.Text = "0.00";
                txtOldSaleRate.Text = "0.00";
                txtOldPurchaseRate.Text = "0.00";
            }

        }
    }
}
