/*
 * Edits one tax category record, held as row 0 of the Tax_Mas table in the dataset exposed by
 * wsTaxMaster, through a base form view that supplies the save, delete and load hooks overridden
 * here. Each constructor runs InitializeComponent and then CreateControls, which connects the
 * service, dataset and binding source. SetFormLoad fills the combos and binds every editable
 * control to a Tax_Mas column, and ReadData then sets up an existing row or adds a blank one. In
 * Add mode, each change in the Applied On, Within State and Inter-State groups calls GetTaxCode.
 * GetTaxCode builds a short code prefix from position-indexed letter arrays, has the service turn
 * it into the code, fills a default rate, and writes a description through getTaxDesc. The code
 * letters and description parts are fields kept between calls, so an earlier selection can carry
 * into a later code or text.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using VelveMex;
using GeneralClass;

#endregion USING DIRECTIVES

///*************************************************
/// Description     : Module to define Tax Category for Transactions
/// *************************************************

namespace Dravevo.CommonUI
{
    
    /// <summary>
    /// A tax category screen built on the shared base form view. It overrides the CreateControls,
    /// SetFormLoad, ReadData and FillDataTable hooks to configure the tax dataset and its bindings.
    /// </summary>
    public class frmTaxMaster : Base.frmBaseFormView
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Container that owns the designer components created with it. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexGroupBox grpTax;
        private Dravevo.Custom_Controls.cboAccount cboTTaxAcc;
        private ZenroLor.BrironexTextBox txtTTaxDRate;
        private ZenroLor.BrironexTextBox txtTTaxRate;
        private ZenroLor.BrironexCheckBox chkTTaxMRP;
        private ZenroLor.BrironexCheckBox chkTTaxOFG;
        private ZenroLor.BrironexLabel lblTax2Desc;
        /// <summary>
        /// The designer makes this account combo invisible and gives it placeholder text. It sits
        /// inside the posting account group with the other account combos.
        /// </summary>
        private Dravevo.Custom_Controls.cboAccount cboTaxICAcc;
        private ZenroLor.BrironexLabel lblTaxMRP;
        private ZenroLor.BrironexLabel lblTaxOFG;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexLabel lblSymbolRate1;
        private ZenroLor.BrironexTextBox txtTaxICDRate;
        private ZenroLor.BrironexTextBox txtICTaxRate;
        private ZenroLor.BrironexCheckBox chkTaxICMRP;
        private ZenroLor.BrironexCheckBox chkTaxICOFG;
        private ZenroLor.BrironexLabel lblTaxD;
        private ZenroLor.BrironexLabel lblTax1Desc;
        private ZenroLor.BrironexCheckBox chkInterState;
        private ZenroLor.BrironexComboBox cboRate;
        private ZenroLor.BrironexComboBox cboFormType;
        private ZenroLor.BrironexLabel lblStateTaxRate;
        private ZenroLor.BrironexComboBox cboTaxRate;
        private ZenroLor.BrironexLabel lblForm;
        private ZenroLor.BrironexLabel lblTaxRate;
        private ZenroLor.BrironexRadioButton optSales;
        private ZenroLor.BrironexRadioButton optPurchase;
        private ZenroLor.BrironexTextBox txtTTaxDesc;
        private ZenroLor.BrironexTextBox txtICTaxDesc;
        private ZenroLor.BrironexLabel lblTaxCode;
        private ZenroLor.BrironexLabel lblTaxDesc;
        private ZenroLor.BrironexLabel lblDesc;
        private ZenroLor.BrironexGroupBox grpApplied;
        private ZenroLor.BrironexGroupBox grpInterState;
        private ZenroLor.BrironexTextBox txtTaxCode;
        private ZenroLor.BrironexGroupBox grpWithinstate;
        private ZenroLor.BrironexComboBox cboTaxType;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexLabel lblMandatory1;
        private ZenroLor.BrironexLabel lblforDTV;
        private ZenroLor.BrironexComboBox cboICRDTVFor;
        private ZenroLor.BrironexComboBox cboTRDTVFor;
        private System.Windows.Forms.Label lblMandatory2;
        private System.Windows.Forms.Label lblmandatory3;
        private ZenroLor.BrironexCheckBox chkForVAT;
        private ZenroLor.BrironexTextBox txtSCTaxRate;
        private ZenroLor.BrironexLabel lblTax3Desc;
        private ZenroLor.BrironexTextBox txtSCTaxDesc;
        private ZenroLor.BrironexTextBox txtAddSCTaxRate;
        private ZenroLor.BrironexLabel lblTax4Desc;
        private ZenroLor.BrironexTextBox txtAddSCTaxDesc;
        private ZenroLor.BrironexLabel lblSCAppOn;
        private ZenroLor.BrironexLabel lblAddSCAppOn;
        private ZenroLor.BrironexComboBox cboAddSCAppOn;
        private ZenroLor.BrironexComboBox cboSCAppOn;
        private ZenroLor.BrironexRichTextBox txtTaxDesc;
        private ZenroLor.BrironexGroupBox gbPostingAcc;
        private Dravevo.Custom_Controls.cboAccount cboPostAccReturn;
        private Dravevo.Custom_Controls.cboAccount cboPostAcc;
        private ZenroLor.BrironexLabel lblPostAccClaims;
        private ZenroLor.BrironexLabel lblPostAccReturn;
        private ZenroLor.BrironexLabel lblPostAcc;
        private ZenroLor.BrironexLabel lblPostAccTax;
        private Dravevo.Custom_Controls.cboAccount cboPostAccClaims;
        private ZenroLor.BrironexLabel swilLabel3;
        private ZenroLor.BrironexLabel swilLabel7;
        private Dravevo.Custom_Controls.cboAccount cboAddSCAccount;
        private Dravevo.Custom_Controls.cboAccount cboSCAccount;
        private ZenroLor.BrironexLabel lblSC;
        private ZenroLor.BrironexLabel lblAddSC;
        private Dravevo.Custom_Controls.cboTaxDetail cboWithoutCForm;
        private Dravevo.Custom_Controls.cboTaxDetail cboWithCForm;
        private ZenroLor.BrironexLabel lblWithoutCForm;
        private ZenroLor.BrironexLabel lblWithCForm;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning the call came
            // from Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then releases whatever it owns, including the controls it declared
            // itself.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers for the check boxes,
        /// radios, combos and grpApplied. The BeginInit and SuspendLayout calls at the top pair
        /// with the EndInit and ResumeLayout calls at the bottom, so properties are applied in one
        /// batch. CreateControls later overrides some DecimalPlace values set here, so it must run
        /// after this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxMaster));
            this.grpTax = new ZenroLor.BrironexGroupBox(this.components);
            this.cboAddSCAppOn = new ZenroLor.BrironexComboBox(this.components);
            this.cboSCAppOn = new ZenroLor.BrironexComboBox(this.components);
            this.lblAddSCAppOn = new ZenroLor.BrironexLabel(this.components);
            this.lblSCAppOn = new ZenroLor.BrironexLabel(this.components);
            this.txtAddSCTaxRate = new ZenroLor.BrironexTextBox();
            this.lblTax4Desc = new ZenroLor.BrironexLabel(this.components);
            this.txtAddSCTaxDesc = new ZenroLor.BrironexTextBox();
            this.txtSCTaxRate = new ZenroLor.BrironexTextBox();
            this.lblTax3Desc = new ZenroLor.BrironexLabel(this.components);
            this.txtSCTaxDesc = new ZenroLor.BrironexTextBox();
            this.cboTRDTVFor = new ZenroLor.BrironexComboBox(this.components);
            this.cboICRDTVFor = new ZenroLor.BrironexComboBox(this.components);
            this.lblforDTV = new ZenroLor.BrironexLabel(this.components);
            this.lblDesc = new ZenroLor.BrironexLabel(this.components);
            this.txtTTaxDRate = new ZenroLor.BrironexTextBox();
            this.txtTTaxRate = new ZenroLor.BrironexTextBox();
            this.chkTTaxMRP = new ZenroLor.BrironexCheckBox(this.components);
            this.chkTTaxOFG = new ZenroLor.BrironexCheckBox(this.components);
            this.lblTax2Desc = new ZenroLor.BrironexLabel(this.components);
            this.txtICTaxDesc = new ZenroLor.BrironexTextBox();
            this.txtTTaxDesc = new ZenroLor.BrironexTextBox();
            this.lblTaxMRP = new ZenroLor.BrironexLabel(this.components);
            this.lblTaxOFG = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.lblSymbolRate1 = new ZenroLor.BrironexLabel(this.components);
            this.txtTaxICDRate = new ZenroLor.BrironexTextBox();
            this.txtICTaxRate = new ZenroLor.BrironexTextBox();
            this.chkTaxICMRP = new ZenroLor.BrironexCheckBox(this.components);
            this.chkTaxICOFG = new ZenroLor.BrironexCheckBox(this.components);
            this.lblTaxD = new ZenroLor.BrironexLabel(this.components);
            this.lblTax1Desc = new ZenroLor.BrironexLabel(this.components);
            this.cboTTaxAcc = new Dravevo.Custom_Controls.cboAccount();
            this.cboTaxICAcc = new Dravevo.Custom_Controls.cboAccount();
            this.chkInterState = new ZenroLor.BrironexCheckBox(this.components);
            this.cboRate = new ZenroLor.BrironexComboBox(this.components);
            this.cboFormType = new ZenroLor.BrironexComboBox(this.components);
            this.lblStateTaxRate = new ZenroLor.BrironexLabel(this.components);
            this.cboTaxRate = new ZenroLor.BrironexComboBox(this.components);
            this.lblForm = new ZenroLor.BrironexLabel(this.components);
            this.lblTaxRate = new ZenroLor.BrironexLabel(this.components);
            this.optSales = new ZenroLor.BrironexRadioButton(this.components);
            this.optPurchase = new ZenroLor.BrironexRadioButton(this.components);
            this.lblTaxCode = new ZenroLor.BrironexLabel(this.components);
            this.lblTaxDesc = new ZenroLor.BrironexLabel(this.components);
            this.grpApplied = new ZenroLor.BrironexGroupBox(this.components);
            this.grpInterState = new ZenroLor.BrironexGroupBox(this.components);
            this.lblmandatory3 = new System.Windows.Forms.Label();
            this.txtTaxCode = new ZenroLor.BrironexTextBox();
            this.grpWithinstate = new ZenroLor.BrironexGroupBox(this.components);
            this.lblMandatory1 = new ZenroLor.BrironexLabel(this.components);
            this.lblMandatory2 = new System.Windows.Forms.Label();
            this.cboTaxType = new ZenroLor.BrironexComboBox(this.components);
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.chkForVAT = new ZenroLor.BrironexCheckBox(this.components);
            this.txtTaxDesc = new ZenroLor.BrironexRichTextBox();
            this.gbPostingAcc = new ZenroLor.BrironexGroupBox(this.components);
            this.cboAddSCAccount = new Dravevo.Custom_Controls.cboAccount();
            this.cboSCAccount = new Dravevo.Custom_Controls.cboAccount();
            this.lblSC = new ZenroLor.BrironexLabel(this.components);
            this.lblAddSC = new ZenroLor.BrironexLabel(this.components);
            this.lblPostAccClaims = new ZenroLor.BrironexLabel(this.components);
            this.lblPostAccReturn = new ZenroLor.BrironexLabel(this.components);
            this.lblPostAcc = new ZenroLor.BrironexLabel(this.components);
            this.lblPostAccTax = new ZenroLor.BrironexLabel(this.components);
            this.cboPostAccClaims = new Dravevo.Custom_Controls.cboAccount();
            this.cboPostAccReturn = new Dravevo.Custom_Controls.cboAccount();
            this.cboPostAcc = new Dravevo.Custom_Controls.cboAccount();
            this.swilLabel3 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel7 = new ZenroLor.BrironexLabel(this.components);
            this.lblWithCForm = new ZenroLor.BrironexLabel(this.components);
            this.lblWithoutCForm = new ZenroLor.BrironexLabel(this.components);
            this.cboWithCForm = new Dravevo.Custom_Controls.cboTaxDetail();
            this.cboWithoutCForm = new Dravevo.Custom_Controls.cboTaxDetail();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.grpTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSCAppOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTRDTVFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboICRDTVFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTTaxAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxICAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxRate)).BeginInit();
            this.grpApplied.SuspendLayout();
            this.grpInterState.SuspendLayout();
            this.grpWithinstate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxType)).BeginInit();
            this.gbPostingAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSCAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAccClaims)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAccReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWithCForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWithoutCForm)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(1002, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.cboWithoutCForm);
            this.gbBase.Controls.Add(this.cboWithCForm);
            this.gbBase.Controls.Add(this.lblWithoutCForm);
            this.gbBase.Controls.Add(this.lblWithCForm);
            this.gbBase.Controls.Add(this.lblTaxDesc);
            this.gbBase.Controls.Add(this.swilLabel7);
            this.gbBase.Controls.Add(this.grpTax);
            this.gbBase.Controls.Add(this.txtTaxCode);
            this.gbBase.Controls.Add(this.lblTaxCode);
            this.gbBase.Controls.Add(this.chkForVAT);
            this.gbBase.Controls.Add(this.txtTaxDesc);
            this.gbBase.Controls.Add(this.gbPostingAcc);
            this.gbBase.Controls.Add(this.grpApplied);
            this.gbBase.Controls.Add(this.grpWithinstate);
            this.gbBase.Controls.Add(this.grpInterState);
            this.gbBase.Size = new System.Drawing.Size(1002, 558);
            this.gbBase.TabIndex = 0;
            // 
            // grpTax
            // 
            this.grpTax.Controls.Add(this.cboAddSCAppOn);
            this.grpTax.Controls.Add(this.cboSCAppOn);
            this.grpTax.Controls.Add(this.lblAddSCAppOn);
            this.grpTax.Controls.Add(this.lblSCAppOn);
            this.grpTax.Controls.Add(this.txtAddSCTaxRate);
            this.grpTax.Controls.Add(this.lblTax4Desc);
            this.grpTax.Controls.Add(this.txtAddSCTaxDesc);
            this.grpTax.Controls.Add(this.txtSCTaxRate);
            this.grpTax.Controls.Add(this.lblTax3Desc);
            this.grpTax.Controls.Add(this.txtSCTaxDesc);
            this.grpTax.Controls.Add(this.cboTRDTVFor);
            this.grpTax.Controls.Add(this.cboICRDTVFor);
            this.grpTax.Controls.Add(this.lblforDTV);
            this.grpTax.Controls.Add(this.lblDesc);
            this.grpTax.Controls.Add(this.txtTTaxDRate);
            this.grpTax.Controls.Add(this.txtTTaxRate);
            this.grpTax.Controls.Add(this.chkTTaxMRP);
            this.grpTax.Controls.Add(this.chkTTaxOFG);
            this.grpTax.Controls.Add(this.lblTax2Desc);
            this.grpTax.Controls.Add(this.txtICTaxDesc);
            this.grpTax.Controls.Add(this.txtTTaxDesc);
            this.grpTax.Controls.Add(this.lblTaxMRP);
            this.grpTax.Controls.Add(this.lblTaxOFG);
            this.grpTax.Controls.Add(this.swilLabel1);
            this.grpTax.Controls.Add(this.lblSymbolRate1);
            this.grpTax.Controls.Add(this.txtTaxICDRate);
            this.grpTax.Controls.Add(this.txtICTaxRate);
            this.grpTax.Controls.Add(this.chkTaxICMRP);
            this.grpTax.Controls.Add(this.chkTaxICOFG);
            this.grpTax.Controls.Add(this.lblTaxD);
            this.grpTax.Controls.Add(this.lblTax1Desc);
            this.hlpBase.SetHelpTopic(this.grpTax, null);
            this.grpTax.Location = new System.Drawing.Point(5, 380);
            this.grpTax.Margin = new System.Windows.Forms.Padding(4);
            this.grpTax.Name = "grpTax";
            this.grpTax.Padding = new System.Windows.Forms.Padding(4);
            this.grpTax.Size = new System.Drawing.Size(995, 175);
            this.grpTax.TabIndex = 7;
            this.grpTax.TabStop = false;
            // 
            // cboAddSCAppOn
            // 
            this.cboAddSCAppOn.AddItemSeparator = ';';
            this.cboAddSCAppOn.AutoCompletion = true;
            this.cboAddSCAppOn.AutoDropDown = true;
            this.cboAddSCAppOn.Caption = "";
            this.cboAddSCAppOn.CaptionHeight = 17;
            this.cboAddSCAppOn.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAppOn.CheckTextValidation = true;
            this.cboAddSCAppOn.ColumnCaptionHeight = 17;
            this.cboAddSCAppOn.ColumnFooterHeight = 17;
            this.cboAddSCAppOn.ColumnHeaders = false;
            this.cboAddSCAppOn.ContentHeight = 15;
            this.cboAddSCAppOn.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAppOn.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAppOn.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAppOn.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAppOn.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAppOn.EditorHeight = 15;
            this.cboAddSCAppOn.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboAddSCAppOn, null);
            this.cboAddSCAppOn.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAppOn.Images"))));
            this.cboAddSCAppOn.IsAlias = false;
            this.cboAddSCAppOn.ItemHeight = 15;
            this.cboAddSCAppOn.LimitToList = true;
            this.cboAddSCAppOn.Location = new System.Drawing.Point(722, 140);
            this.cboAddSCAppOn.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAppOn.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAppOn.MaxDropDownItems = ((short)(5));
            this.cboAddSCAppOn.MaxLength = 32767;
            this.cboAddSCAppOn.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAppOn.Name = "cboAddSCAppOn";
            this.cboAddSCAppOn.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAppOn.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAppOn.SelectedItem = "";
            this.cboAddSCAppOn.Size = new System.Drawing.Size(268, 21);
            this.cboAddSCAppOn.SuperBack = true;
            this.cboAddSCAppOn.TabIndex = 21;
            this.cboAddSCAppOn.PropBag = resources.GetString("cboAddSCAppOn.PropBag");
            // 
            // cboSCAppOn
            // 
            this.cboSCAppOn.AddItemSeparator = ';';
            this.cboSCAppOn.AutoCompletion = true;
            this.cboSCAppOn.AutoDropDown = true;
            this.cboSCAppOn.Caption = "";
            this.cboSCAppOn.CaptionHeight = 17;
            this.cboSCAppOn.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSCAppOn.CheckTextValidation = true;
            this.cboSCAppOn.ColumnCaptionHeight = 17;
            this.cboSCAppOn.ColumnFooterHeight = 17;
            this.cboSCAppOn.ColumnHeaders = false;
            this.cboSCAppOn.ContentHeight = 15;
            this.cboSCAppOn.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSCAppOn.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboSCAppOn.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSCAppOn.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSCAppOn.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSCAppOn.EditorHeight = 15;
            this.cboSCAppOn.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboSCAppOn, null);
            this.cboSCAppOn.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSCAppOn.Images"))));
            this.cboSCAppOn.IsAlias = false;
            this.cboSCAppOn.ItemHeight = 15;
            this.cboSCAppOn.LimitToList = true;
            this.cboSCAppOn.Location = new System.Drawing.Point(722, 108);
            this.cboSCAppOn.Margin = new System.Windows.Forms.Padding(4);
            this.cboSCAppOn.MatchEntryTimeout = ((long)(2000));
            this.cboSCAppOn.MaxDropDownItems = ((short)(5));
            this.cboSCAppOn.MaxLength = 32767;
            this.cboSCAppOn.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSCAppOn.Name = "cboSCAppOn";
            this.cboSCAppOn.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboSCAppOn.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSCAppOn.SelectedItem = "";
            this.cboSCAppOn.Size = new System.Drawing.Size(267, 21);
            this.cboSCAppOn.SuperBack = true;
            this.cboSCAppOn.TabIndex = 17;
            this.cboSCAppOn.PropBag = resources.GetString("cboSCAppOn.PropBag");
            // 
            // lblAddSCAppOn
            // 
            this.lblAddSCAppOn.AutoSize = true;
            this.lblAddSCAppOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblAddSCAppOn, null);
            this.lblAddSCAppOn.Location = new System.Drawing.Point(566, 144);
            this.lblAddSCAppOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAddSCAppOn.Name = "lblAddSCAppOn";
            this.lblAddSCAppOn.Size = new System.Drawing.Size(136, 13);
            this.lblAddSCAppOn.TabIndex = 38;
            this.lblAddSCAppOn.Text = "Add. SC Applicable On";
            // 
            // lblSCAppOn
            // 
            this.lblSCAppOn.AutoSize = true;
            this.lblSCAppOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblSCAppOn, null);
            this.lblSCAppOn.Location = new System.Drawing.Point(566, 111);
            this.lblSCAppOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSCAppOn.Name = "lblSCAppOn";
            this.lblSCAppOn.Size = new System.Drawing.Size(106, 13);
            this.lblSCAppOn.TabIndex = 16;
            this.lblSCAppOn.Text = "SC Applicable On";
            // 
            // txtAddSCTaxRate
            // 
            this.txtAddSCTaxRate.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtAddSCTaxRate, null);
            this.txtAddSCTaxRate.IsInteger = false;
            this.txtAddSCTaxRate.IsMandatory = false;
            this.txtAddSCTaxRate.IsNegative = true;
            this.txtAddSCTaxRate.IsNumeric = false;
            this.txtAddSCTaxRate.IsPercentage = true;
            this.txtAddSCTaxRate.Location = new System.Drawing.Point(460, 139);
            this.txtAddSCTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxRate.MaxLength = 6;
            this.txtAddSCTaxRate.Name = "txtAddSCTaxRate";
            this.txtAddSCTaxRate.Size = new System.Drawing.Size(79, 22);
            this.txtAddSCTaxRate.TabIndex = 20;
            this.txtAddSCTaxRate.Text = "0.00";
            this.txtAddSCTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTax4Desc
            // 
            this.lblTax4Desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblTax4Desc, null);
            this.lblTax4Desc.Location = new System.Drawing.Point(8, 137);
            this.lblTax4Desc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTax4Desc.Name = "lblTax4Desc";
            this.lblTax4Desc.Size = new System.Drawing.Size(93, 34);
            this.lblTax4Desc.TabIndex = 33;
            this.lblTax4Desc.Text = "Add. S.C. Rate";
            this.lblTax4Desc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAddSCTaxDesc
            // 
            this.txtAddSCTaxDesc.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtAddSCTaxDesc, null);
            this.txtAddSCTaxDesc.IsInteger = false;
            this.txtAddSCTaxDesc.IsMandatory = false;
            this.txtAddSCTaxDesc.IsNegative = true;
            this.txtAddSCTaxDesc.IsNumeric = false;
            this.txtAddSCTaxDesc.IsPercentage = false;
            this.txtAddSCTaxDesc.Location = new System.Drawing.Point(111, 139);
            this.txtAddSCTaxDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxDesc.MaxLength = 50;
            this.txtAddSCTaxDesc.Name = "txtAddSCTaxDesc";
            this.txtAddSCTaxDesc.Size = new System.Drawing.Size(316, 22);
            this.txtAddSCTaxDesc.TabIndex = 19;
            // 
            // txtSCTaxRate
            // 
            this.txtSCTaxRate.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtSCTaxRate, null);
            this.txtSCTaxRate.IsInteger = false;
            this.txtSCTaxRate.IsMandatory = false;
            this.txtSCTaxRate.IsNegative = true;
            this.txtSCTaxRate.IsNumeric = false;
            this.txtSCTaxRate.IsPercentage = true;
            this.txtSCTaxRate.Location = new System.Drawing.Point(460, 108);
            this.txtSCTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtSCTaxRate.MaxLength = 6;
            this.txtSCTaxRate.Name = "txtSCTaxRate";
            this.txtSCTaxRate.Size = new System.Drawing.Size(79, 22);
            this.txtSCTaxRate.TabIndex = 15;
            this.txtSCTaxRate.Text = "0.00";
            this.txtSCTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTax3Desc
            // 
            this.lblTax3Desc.AutoSize = true;
            this.lblTax3Desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblTax3Desc, null);
            this.lblTax3Desc.Location = new System.Drawing.Point(8, 111);
            this.lblTax3Desc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTax3Desc.Name = "lblTax3Desc";
            this.lblTax3Desc.Size = new System.Drawing.Size(62, 13);
            this.lblTax3Desc.TabIndex = 30;
            this.lblTax3Desc.Text = "S.C. Rate";
            // 
            // txtSCTaxDesc
            // 
            this.txtSCTaxDesc.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtSCTaxDesc, null);
            this.txtSCTaxDesc.IsInteger = false;
            this.txtSCTaxDesc.IsMandatory = false;
            this.txtSCTaxDesc.IsNegative = true;
            this.txtSCTaxDesc.IsNumeric = false;
            this.txtSCTaxDesc.IsPercentage = false;
            this.txtSCTaxDesc.Location = new System.Drawing.Point(111, 108);
            this.txtSCTaxDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtSCTaxDesc.MaxLength = 50;
            this.txtSCTaxDesc.Name = "txtSCTaxDesc";
            this.txtSCTaxDesc.Size = new System.Drawing.Size(316, 22);
            this.txtSCTaxDesc.TabIndex = 14;
            // 
            // cboTRDTVFor
            // 
            this.cboTRDTVFor.AddItemSeparator = ';';
            this.cboTRDTVFor.AutoCompletion = true;
            this.cboTRDTVFor.AutoDropDown = true;
            this.cboTRDTVFor.Caption = "";
            this.cboTRDTVFor.CaptionHeight = 17;
            this.cboTRDTVFor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTRDTVFor.CheckTextValidation = true;
            this.cboTRDTVFor.ColumnCaptionHeight = 17;
            this.cboTRDTVFor.ColumnFooterHeight = 17;
            this.cboTRDTVFor.ColumnHeaders = false;
            this.cboTRDTVFor.ContentHeight = 15;
            this.cboTRDTVFor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTRDTVFor.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTRDTVFor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTRDTVFor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTRDTVFor.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTRDTVFor.EditorHeight = 15;
            this.cboTRDTVFor.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboTRDTVFor, null);
            this.cboTRDTVFor.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTRDTVFor.Images"))));
            this.cboTRDTVFor.IsAlias = false;
            this.cboTRDTVFor.ItemHeight = 15;
            this.cboTRDTVFor.LimitToList = true;
            this.cboTRDTVFor.Location = new System.Drawing.Point(884, 74);
            this.cboTRDTVFor.Margin = new System.Windows.Forms.Padding(4);
            this.cboTRDTVFor.MatchEntryTimeout = ((long)(2000));
            this.cboTRDTVFor.MaxDropDownItems = ((short)(5));
            this.cboTRDTVFor.MaxLength = 32767;
            this.cboTRDTVFor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTRDTVFor.Name = "cboTRDTVFor";
            this.cboTRDTVFor.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTRDTVFor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTRDTVFor.SelectedItem = "";
            this.cboTRDTVFor.Size = new System.Drawing.Size(106, 21);
            this.cboTRDTVFor.SuperBack = true;
            this.cboTRDTVFor.TabIndex = 12;
            this.cboTRDTVFor.PropBag = resources.GetString("cboTRDTVFor.PropBag");
            // 
            // cboICRDTVFor
            // 
            this.cboICRDTVFor.AddItemSeparator = ';';
            this.cboICRDTVFor.AutoCompletion = true;
            this.cboICRDTVFor.AutoDropDown = true;
            this.cboICRDTVFor.Caption = "";
            this.cboICRDTVFor.CaptionHeight = 17;
            this.cboICRDTVFor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboICRDTVFor.CheckTextValidation = true;
            this.cboICRDTVFor.ColumnCaptionHeight = 17;
            this.cboICRDTVFor.ColumnFooterHeight = 17;
            this.cboICRDTVFor.ColumnHeaders = false;
            this.cboICRDTVFor.ContentHeight = 15;
            this.cboICRDTVFor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboICRDTVFor.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboICRDTVFor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboICRDTVFor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboICRDTVFor.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboICRDTVFor.EditorHeight = 15;
            this.cboICRDTVFor.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboICRDTVFor, null);
            this.cboICRDTVFor.Images.Add(((System.Drawing.Image)(resources.GetObject("cboICRDTVFor.Images"))));
            this.cboICRDTVFor.IsAlias = false;
            this.cboICRDTVFor.ItemHeight = 15;
            this.cboICRDTVFor.LimitToList = true;
            this.cboICRDTVFor.Location = new System.Drawing.Point(883, 45);
            this.cboICRDTVFor.Margin = new System.Windows.Forms.Padding(4);
            this.cboICRDTVFor.MatchEntryTimeout = ((long)(2000));
            this.cboICRDTVFor.MaxDropDownItems = ((short)(5));
            this.cboICRDTVFor.MaxLength = 32767;
            this.cboICRDTVFor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboICRDTVFor.Name = "cboICRDTVFor";
            this.cboICRDTVFor.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboICRDTVFor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboICRDTVFor.SelectedItem = "";
            this.cboICRDTVFor.Size = new System.Drawing.Size(106, 21);
            this.cboICRDTVFor.SuperBack = true;
            this.cboICRDTVFor.TabIndex = 5;
            this.cboICRDTVFor.PropBag = resources.GetString("cboICRDTVFor.PropBag");
            // 
            // lblforDTV
            // 
            this.lblforDTV.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblforDTV, null);
            this.lblforDTV.Location = new System.Drawing.Point(956, 17);
            this.lblforDTV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblforDTV.Name = "lblforDTV";
            this.lblforDTV.Size = new System.Drawing.Size(28, 16);
            this.lblforDTV.TabIndex = 26;
            this.lblforDTV.Text = "For";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblDesc, null);
            this.lblDesc.Location = new System.Drawing.Point(225, 14);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(60, 13);
            this.lblDesc.TabIndex = 18;
            this.lblDesc.Text = "Description";
            // 
            // txtTTaxDRate
            // 
            this.txtTTaxDRate.DecimalPlace = 4;
            this.hlpBase.SetHelpTopic(this.txtTTaxDRate, null);
            this.txtTTaxDRate.IsInteger = false;
            this.txtTTaxDRate.IsMandatory = false;
            this.txtTTaxDRate.IsNegative = true;
            this.txtTTaxDRate.IsNumeric = false;
            this.txtTTaxDRate.IsPercentage = true;
            this.txtTTaxDRate.Location = new System.Drawing.Point(723, 73);
            this.txtTTaxDRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTTaxDRate.MaxLength = 8;
            this.txtTTaxDRate.Name = "txtTTaxDRate";
            this.txtTTaxDRate.Size = new System.Drawing.Size(104, 22);
            this.txtTTaxDRate.TabIndex = 11;
            this.txtTTaxDRate.Text = "0.00";
            this.txtTTaxDRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTTaxRate
            // 
            this.txtTTaxRate.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtTTaxRate, null);
            this.txtTTaxRate.IsInteger = false;
            this.txtTTaxRate.IsMandatory = false;
            this.txtTTaxRate.IsNegative = true;
            this.txtTTaxRate.IsNumeric = false;
            this.txtTTaxRate.IsPercentage = true;
            this.txtTTaxRate.Location = new System.Drawing.Point(460, 76);
            this.txtTTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTTaxRate.MaxLength = 6;
            this.txtTTaxRate.Name = "txtTTaxRate";
            this.txtTTaxRate.Size = new System.Drawing.Size(79, 22);
            this.txtTTaxRate.TabIndex = 8;
            this.txtTTaxRate.Text = "0.00";
            this.txtTTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkTTaxMRP
            // 
            this.chkTTaxMRP.AutoSize = true;
            this.chkTTaxMRP.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hlpBase.SetHelpTopic(this.chkTTaxMRP, null);
            this.chkTTaxMRP.Location = new System.Drawing.Point(668, 79);
            this.chkTTaxMRP.Margin = new System.Windows.Forms.Padding(4);
            this.chkTTaxMRP.Name = "chkTTaxMRP";
            this.chkTTaxMRP.Size = new System.Drawing.Size(15, 20);
            this.chkTTaxMRP.TabIndex = 10;
            this.chkTTaxMRP.Text = " ";
            this.chkTTaxMRP.UseVisualStyleBackColor = true;
            this.chkTTaxMRP.CheckedChanged += new System.EventHandler(this.chkTTaxMRP_CheckedChanged);
            // 
            // chkTTaxOFG
            // 
            this.chkTTaxOFG.AutoSize = true;
            this.chkTTaxOFG.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hlpBase.SetHelpTopic(this.chkTTaxOFG, null);
            this.chkTTaxOFG.Location = new System.Drawing.Point(574, 79);
            this.chkTTaxOFG.Margin = new System.Windows.Forms.Padding(4);
            this.chkTTaxOFG.Name = "chkTTaxOFG";
            this.chkTTaxOFG.Size = new System.Drawing.Size(15, 20);
            this.chkTTaxOFG.TabIndex = 9;
            this.chkTTaxOFG.Text = " ";
            this.chkTTaxOFG.UseVisualStyleBackColor = true;
            // 
            // lblTax2Desc
            // 
            this.lblTax2Desc.AutoSize = true;
            this.lblTax2Desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblTax2Desc, null);
            this.lblTax2Desc.Location = new System.Drawing.Point(8, 79);
            this.lblTax2Desc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTax2Desc.Name = "lblTax2Desc";
            this.lblTax2Desc.Size = new System.Drawing.Size(59, 13);
            this.lblTax2Desc.TabIndex = 17;
            this.lblTax2Desc.Text = "Tax Rate";
            // 
            // txtICTaxDesc
            // 
            this.txtICTaxDesc.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtICTaxDesc, null);
            this.txtICTaxDesc.IsInteger = false;
            this.txtICTaxDesc.IsMandatory = false;
            this.txtICTaxDesc.IsNegative = true;
            this.txtICTaxDesc.IsNumeric = false;
            this.txtICTaxDesc.IsPercentage = false;
            this.txtICTaxDesc.Location = new System.Drawing.Point(111, 46);
            this.txtICTaxDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtICTaxDesc.MaxLength = 50;
            this.txtICTaxDesc.Name = "txtICTaxDesc";
            this.txtICTaxDesc.Size = new System.Drawing.Size(316, 22);
            this.txtICTaxDesc.TabIndex = 0;
            // 
            // txtTTaxDesc
            // 
            this.txtTTaxDesc.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtTTaxDesc, null);
            this.txtTTaxDesc.IsInteger = false;
            this.txtTTaxDesc.IsMandatory = false;
            this.txtTTaxDesc.IsNegative = true;
            this.txtTTaxDesc.IsNumeric = false;
            this.txtTTaxDesc.IsPercentage = false;
            this.txtTTaxDesc.Location = new System.Drawing.Point(111, 76);
            this.txtTTaxDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtTTaxDesc.MaxLength = 50;
            this.txtTTaxDesc.Name = "txtTTaxDesc";
            this.txtTTaxDesc.Size = new System.Drawing.Size(316, 22);
            this.txtTTaxDesc.TabIndex = 7;
            // 
            // lblTaxMRP
            // 
            this.lblTaxMRP.AutoSize = true;
            this.lblTaxMRP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblTaxMRP, null);
            this.lblTaxMRP.Location = new System.Drawing.Point(650, 14);
            this.lblTaxMRP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTaxMRP.Name = "lblTaxMRP";
            this.lblTaxMRP.Size = new System.Drawing.Size(48, 13);
            this.lblTaxMRP.TabIndex = 23;
            this.lblTaxMRP.Text = "On MRP";
            // 
            // lblTaxOFG
            // 
            this.lblTaxOFG.AutoSize = true;
            this.lblTaxOFG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblTaxOFG, null);
            this.lblTaxOFG.Location = new System.Drawing.Point(552, 14);
            this.lblTaxOFG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTaxOFG.Name = "lblTaxOFG";
            this.lblTaxOFG.Size = new System.Drawing.Size(79, 13);
            this.lblTaxOFG.TabIndex = 21;
            this.lblTaxOFG.Text = "On Free Goods";
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.swilLabel1, null);
            this.swilLabel1.Location = new System.Drawing.Point(478, 14);
            this.swilLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(30, 13);
            this.swilLabel1.TabIndex = 19;
            this.swilLabel1.Text = "Rate";
            // 
            // lblSymbolRate1
            // 
            this.lblSymbolRate1.AutoSize = true;
            this.lblSymbolRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblSymbolRate1, null);
            this.lblSymbolRate1.Location = new System.Drawing.Point(518, 19);
            this.lblSymbolRate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbolRate1.Name = "lblSymbolRate1";
            this.lblSymbolRate1.Size = new System.Drawing.Size(15, 13);
            this.lblSymbolRate1.TabIndex = 20;
            this.lblSymbolRate1.Text = "%";
            // 
            // txtTaxICDRate
            // 
            this.txtTaxICDRate.DecimalPlace = 4;
            this.hlpBase.SetHelpTopic(this.txtTaxICDRate, null);
            this.txtTaxICDRate.IsInteger = false;
            this.txtTaxICDRate.IsMandatory = false;
            this.txtTaxICDRate.IsNegative = true;
            this.txtTaxICDRate.IsNumeric = false;
            this.txtTaxICDRate.IsPercentage = true;
            this.txtTaxICDRate.Location = new System.Drawing.Point(723, 43);
            this.txtTaxICDRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaxICDRate.MaxLength = 8;
            this.txtTaxICDRate.Name = "txtTaxICDRate";
            this.txtTaxICDRate.Size = new System.Drawing.Size(104, 22);
            this.txtTaxICDRate.TabIndex = 4;
            this.txtTaxICDRate.Text = "0.00";
            this.txtTaxICDRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtICTaxRate
            // 
            this.txtICTaxRate.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtICTaxRate, null);
            this.txtICTaxRate.IsInteger = false;
            this.txtICTaxRate.IsMandatory = false;
            this.txtICTaxRate.IsNegative = true;
            this.txtICTaxRate.IsNumeric = false;
            this.txtICTaxRate.IsPercentage = true;
            this.txtICTaxRate.Location = new System.Drawing.Point(460, 46);
            this.txtICTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtICTaxRate.MaxLength = 6;
            this.txtICTaxRate.Name = "txtICTaxRate";
            this.txtICTaxRate.Size = new System.Drawing.Size(79, 22);
            this.txtICTaxRate.TabIndex = 1;
            this.txtICTaxRate.Text = "0.00";
            this.txtICTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkTaxICMRP
            // 
            this.chkTaxICMRP.AutoSize = true;
            this.chkTaxICMRP.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hlpBase.SetHelpTopic(this.chkTaxICMRP, null);
            this.chkTaxICMRP.Location = new System.Drawing.Point(668, 46);
            this.chkTaxICMRP.Margin = new System.Windows.Forms.Padding(4);
            this.chkTaxICMRP.Name = "chkTaxICMRP";
            this.chkTaxICMRP.Size = new System.Drawing.Size(15, 20);
            this.chkTaxICMRP.TabIndex = 3;
            this.chkTaxICMRP.Text = " ";
            this.chkTaxICMRP.UseVisualStyleBackColor = true;
            this.chkTaxICMRP.CheckedChanged += new System.EventHandler(this.chkTaxICMRP_CheckedChanged);
            // 
            // chkTaxICOFG
            // 
            this.chkTaxICOFG.AutoSize = true;
            this.chkTaxICOFG.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hlpBase.SetHelpTopic(this.chkTaxICOFG, null);
            this.chkTaxICOFG.Location = new System.Drawing.Point(574, 47);
            this.chkTaxICOFG.Margin = new System.Windows.Forms.Padding(4);
            this.chkTaxICOFG.Name = "chkTaxICOFG";
            this.chkTaxICOFG.Size = new System.Drawing.Size(15, 20);
            this.chkTaxICOFG.TabIndex = 2;
            this.chkTaxICOFG.Text = " ";
            this.chkTaxICOFG.UseVisualStyleBackColor = true;
            // 
            // lblTaxD
            // 
            this.lblTaxD.AutoSize = true;
            this.lblTaxD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblTaxD, null);
            this.lblTaxD.Location = new System.Drawing.Point(720, 16);
            this.lblTaxD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTaxD.Name = "lblTaxD";
            this.lblTaxD.Size = new System.Drawing.Size(139, 13);
            this.lblTaxD.TabIndex = 24;
            this.lblTaxD.Text = "Deduct Taxable Value By %";
            // 
            // lblTax1Desc
            // 
            this.lblTax1Desc.AutoSize = true;
            this.lblTax1Desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlpBase.SetHelpTopic(this.lblTax1Desc, null);
            this.lblTax1Desc.Location = new System.Drawing.Point(10, 48);
            this.lblTax1Desc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTax1Desc.Name = "lblTax1Desc";
            this.lblTax1Desc.Size = new System.Drawing.Size(58, 13);
            this.lblTax1Desc.TabIndex = 16;
            this.lblTax1Desc.Text = "I.C. Rate";
            // 
            // cboTTaxAcc
            // 
            this.cboTTaxAcc.AddItemSeparator = ';';
            this.cboTTaxAcc.AutoCompletion = true;
            this.cboTTaxAcc.AutoDropDown = true;
            this.cboTTaxAcc.Caption = "";
            this.cboTTaxAcc.CaptionHeight = 17;
            this.cboTTaxAcc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTTaxAcc.CheckTextValidation = true;
            this.cboTTaxAcc.ColumnCaptionHeight = 17;
            this.cboTTaxAcc.ColumnFooterHeight = 17;
            this.cboTTaxAcc.ColumnHeaders = false;
            this.cboTTaxAcc.ContentHeight = 15;
            this.cboTTaxAcc.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTTaxAcc.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTTaxAcc.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTTaxAcc.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTTaxAcc.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTTaxAcc.EditorHeight = 15;
            this.cboTTaxAcc.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboTTaxAcc, null);
            this.cboTTaxAcc.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTTaxAcc.Images"))));
            this.cboTTaxAcc.IsAlias = false;
            this.cboTTaxAcc.ItemHeight = 15;
            this.cboTTaxAcc.Location = new System.Drawing.Point(79, 23);
            this.cboTTaxAcc.Margin = new System.Windows.Forms.Padding(4);
            this.cboTTaxAcc.MatchEntryTimeout = ((long)(2000));
            this.cboTTaxAcc.MaxDropDownItems = ((short)(5));
            this.cboTTaxAcc.MaxLength = 32767;
            this.cboTTaxAcc.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTTaxAcc.Name = "cboTTaxAcc";
            this.cboTTaxAcc.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTTaxAcc.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTTaxAcc.SelectedItem = "";
            this.cboTTaxAcc.Size = new System.Drawing.Size(236, 21);
            this.cboTTaxAcc.SuperBack = true;
            this.cboTTaxAcc.TabIndex = 0;
            this.cboTTaxAcc.PropBag = resources.GetString("cboTTaxAcc.PropBag");
            // 
            // cboTaxICAcc
            // 
            this.cboTaxICAcc.AddItemSeparator = ';';
            this.cboTaxICAcc.AutoCompletion = true;
            this.cboTaxICAcc.AutoDropDown = true;
            this.cboTaxICAcc.Caption = "";
            this.cboTaxICAcc.CaptionHeight = 17;
            this.cboTaxICAcc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTaxICAcc.CheckTextValidation = true;
            this.cboTaxICAcc.ColumnCaptionHeight = 17;
            this.cboTaxICAcc.ColumnFooterHeight = 17;
            this.cboTaxICAcc.ColumnHeaders = false;
            this.cboTaxICAcc.ContentHeight = 15;
            this.cboTaxICAcc.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTaxICAcc.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTaxICAcc.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTaxICAcc.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxICAcc.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTaxICAcc.EditorHeight = 15;
            this.cboTaxICAcc.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboTaxICAcc, null);
            this.cboTaxICAcc.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTaxICAcc.Images"))));
            this.cboTaxICAcc.IsAlias = false;
            this.cboTaxICAcc.ItemHeight = 15;
            this.cboTaxICAcc.Location = new System.Drawing.Point(440, 55);
            this.cboTaxICAcc.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxICAcc.MatchEntryTimeout = ((long)(2000));
            this.cboTaxICAcc.MaxDropDownItems = ((short)(5));
            this.cboTaxICAcc.MaxLength = 32767;
            this.cboTaxICAcc.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTaxICAcc.Name = "cboTaxICAcc";
            this.cboTaxICAcc.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTaxICAcc.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTaxICAcc.SelectedItem = "Hidden Combo";
            this.cboTaxICAcc.Size = new System.Drawing.Size(236, 21);
            this.cboTaxICAcc.SuperBack = true;
            this.cboTaxICAcc.TabIndex = 6;
            this.cboTaxICAcc.Text = "Hidden Combo";
            this.cboTaxICAcc.Visible = false;
            this.cboTaxICAcc.PropBag = resources.GetString("cboTaxICAcc.PropBag");
            // 
            // chkInterState
            // 
            this.chkInterState.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkInterState, null);
            this.chkInterState.Location = new System.Drawing.Point(12, -2);
            this.chkInterState.Margin = new System.Windows.Forms.Padding(4);
            this.chkInterState.Name = "chkInterState";
            this.chkInterState.Size = new System.Drawing.Size(87, 20);
            this.chkInterState.TabIndex = 0;
            this.chkInterState.Text = "Inter-State";
            this.chkInterState.UseVisualStyleBackColor = true;
            this.chkInterState.CheckedChanged += new System.EventHandler(this.chkInterState_CheckedChanged);
            // 
            // cboRate
            // 
            this.cboRate.AddItemSeparator = ';';
            this.cboRate.AutoCompletion = true;
            this.cboRate.AutoDropDown = true;
            this.cboRate.Caption = "";
            this.cboRate.CaptionHeight = 17;
            this.cboRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboRate.CheckTextValidation = true;
            this.cboRate.ColumnCaptionHeight = 17;
            this.cboRate.ColumnFooterHeight = 17;
            this.cboRate.ColumnHeaders = false;
            this.cboRate.ContentHeight = 15;
            this.cboRate.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboRate.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboRate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboRate.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRate.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboRate.EditorHeight = 15;
            this.cboRate.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboRate, null);
            this.cboRate.Images.Add(((System.Drawing.Image)(resources.GetObject("cboRate.Images"))));
            this.cboRate.IsAlias = false;
            this.cboRate.ItemHeight = 15;
            this.cboRate.LimitToList = true;
            this.cboRate.Location = new System.Drawing.Point(104, 50);
            this.cboRate.Margin = new System.Windows.Forms.Padding(4);
            this.cboRate.MatchEntryTimeout = ((long)(2000));
            this.cboRate.MaxDropDownItems = ((short)(5));
            this.cboRate.MaxLength = 32767;
            this.cboRate.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboRate.Name = "cboRate";
            this.cboRate.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboRate.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboRate.SelectedItem = "";
            this.cboRate.Size = new System.Drawing.Size(134, 21);
            this.cboRate.SuperBack = true;
            this.cboRate.TabIndex = 2;
            this.cboRate.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboRate_SelectedIndexChanged);
            this.cboRate.PropBag = resources.GetString("cboRate.PropBag");
            // 
            // cboFormType
            // 
            this.cboFormType.AddItemSeparator = ';';
            this.cboFormType.AutoCompletion = true;
            this.cboFormType.AutoDropDown = true;
            this.cboFormType.Caption = "";
            this.cboFormType.CaptionHeight = 17;
            this.cboFormType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFormType.CheckTextValidation = true;
            this.cboFormType.ColumnCaptionHeight = 17;
            this.cboFormType.ColumnFooterHeight = 17;
            this.cboFormType.ColumnHeaders = false;
            this.cboFormType.ContentHeight = 15;
            this.cboFormType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFormType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFormType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFormType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFormType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFormType.EditorHeight = 15;
            this.cboFormType.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboFormType, null);
            this.cboFormType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFormType.Images"))));
            this.cboFormType.IsAlias = false;
            this.cboFormType.ItemHeight = 15;
            this.cboFormType.LimitToList = true;
            this.cboFormType.Location = new System.Drawing.Point(104, 22);
            this.cboFormType.Margin = new System.Windows.Forms.Padding(4);
            this.cboFormType.MatchEntryTimeout = ((long)(2000));
            this.cboFormType.MaxDropDownItems = ((short)(5));
            this.cboFormType.MaxLength = 32767;
            this.cboFormType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFormType.Name = "cboFormType";
            this.cboFormType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboFormType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFormType.SelectedItem = "";
            this.cboFormType.Size = new System.Drawing.Size(134, 21);
            this.cboFormType.SuperBack = true;
            this.cboFormType.TabIndex = 1;
            this.cboFormType.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboFormType_SelectedIndexChanged);
            this.cboFormType.PropBag = resources.GetString("cboFormType.PropBag");
            // 
            // lblStateTaxRate
            // 
            this.lblStateTaxRate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblStateTaxRate, null);
            this.lblStateTaxRate.Location = new System.Drawing.Point(28, 54);
            this.lblStateTaxRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStateTaxRate.Name = "lblStateTaxRate";
            this.lblStateTaxRate.Size = new System.Drawing.Size(37, 16);
            this.lblStateTaxRate.TabIndex = 4;
            this.lblStateTaxRate.Text = "Rate";
            // 
            // cboTaxRate
            // 
            this.cboTaxRate.AddItemSeparator = ';';
            this.cboTaxRate.AutoCompletion = true;
            this.cboTaxRate.AutoDropDown = true;
            this.cboTaxRate.Caption = "";
            this.cboTaxRate.CaptionHeight = 17;
            this.cboTaxRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTaxRate.CheckTextValidation = true;
            this.cboTaxRate.ColumnCaptionHeight = 17;
            this.cboTaxRate.ColumnFooterHeight = 17;
            this.cboTaxRate.ColumnHeaders = false;
            this.cboTaxRate.ContentHeight = 15;
            this.cboTaxRate.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTaxRate.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTaxRate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTaxRate.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxRate.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTaxRate.EditorHeight = 15;
            this.cboTaxRate.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboTaxRate, null);
            this.cboTaxRate.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTaxRate.Images"))));
            this.cboTaxRate.IsAlias = false;
            this.cboTaxRate.ItemHeight = 15;
            this.cboTaxRate.LimitToList = true;
            this.cboTaxRate.Location = new System.Drawing.Point(164, 52);
            this.cboTaxRate.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxRate.MatchEntryTimeout = ((long)(2000));
            this.cboTaxRate.MaxDropDownItems = ((short)(5));
            this.cboTaxRate.MaxLength = 32767;
            this.cboTaxRate.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTaxRate.Name = "cboTaxRate";
            this.cboTaxRate.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTaxRate.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTaxRate.SelectedItem = "";
            this.cboTaxRate.Size = new System.Drawing.Size(141, 21);
            this.cboTaxRate.SuperBack = true;
            this.cboTaxRate.TabIndex = 1;
            this.cboTaxRate.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboTaxRate_SelectedIndexChanged);
            this.cboTaxRate.PropBag = resources.GetString("cboTaxRate.PropBag");
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblForm, null);
            this.lblForm.Location = new System.Drawing.Point(9, 26);
            this.lblForm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(74, 16);
            this.lblForm.TabIndex = 3;
            this.lblForm.Text = "Form Type";
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTaxRate, null);
            this.lblTaxRate.Location = new System.Drawing.Point(14, 53);
            this.lblTaxRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(121, 16);
            this.lblTaxRate.TabIndex = 4;
            this.lblTaxRate.Text = "Tax Rate Category";
            // 
            // optSales
            // 
            this.optSales.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.optSales, null);
            this.optSales.Location = new System.Drawing.Point(9, 22);
            this.optSales.Margin = new System.Windows.Forms.Padding(4);
            this.optSales.Name = "optSales";
            this.optSales.Size = new System.Drawing.Size(61, 20);
            this.optSales.TabIndex = 0;
            this.optSales.Text = "Sales";
            this.optSales.UseVisualStyleBackColor = true;
            this.optSales.CheckedChanged += new System.EventHandler(this.optSales_CheckedChanged);
            // 
            // optPurchase
            // 
            this.optPurchase.AutoSize = true;
            this.optPurchase.CausesValidation = false;
            this.hlpBase.SetHelpTopic(this.optPurchase, null);
            this.optPurchase.Location = new System.Drawing.Point(9, 51);
            this.optPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.optPurchase.Name = "optPurchase";
            this.optPurchase.Size = new System.Drawing.Size(83, 20);
            this.optPurchase.TabIndex = 1;
            this.optPurchase.Text = "Purchase";
            this.optPurchase.UseVisualStyleBackColor = true;
            this.optPurchase.CheckedChanged += new System.EventHandler(this.optPurchase_CheckedChanged);
            // 
            // lblTaxCode
            // 
            this.lblTaxCode.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTaxCode, null);
            this.lblTaxCode.Location = new System.Drawing.Point(696, 164);
            this.lblTaxCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTaxCode.Name = "lblTaxCode";
            this.lblTaxCode.Size = new System.Drawing.Size(67, 16);
            this.lblTaxCode.TabIndex = 3;
            this.lblTaxCode.Text = "Tax Code";
            // 
            // lblTaxDesc
            // 
            this.lblTaxDesc.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTaxDesc, null);
            this.lblTaxDesc.Location = new System.Drawing.Point(697, 189);
            this.lblTaxDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTaxDesc.Name = "lblTaxDesc";
            this.lblTaxDesc.Size = new System.Drawing.Size(76, 16);
            this.lblTaxDesc.TabIndex = 6;
            this.lblTaxDesc.Text = "Description";
            // 
            // grpApplied
            // 
            this.grpApplied.Controls.Add(this.optSales);
            this.grpApplied.Controls.Add(this.optPurchase);
            this.hlpBase.SetHelpTopic(this.grpApplied, null);
            this.grpApplied.Location = new System.Drawing.Point(2, 163);
            this.grpApplied.Margin = new System.Windows.Forms.Padding(4);
            this.grpApplied.Name = "grpApplied";
            this.grpApplied.Padding = new System.Windows.Forms.Padding(4);
            this.grpApplied.Size = new System.Drawing.Size(122, 85);
            this.grpApplied.TabIndex = 0;
            this.grpApplied.TabStop = false;
            this.grpApplied.Text = "Applied On";
            this.grpApplied.Enter += new System.EventHandler(this.grpApplied_Enter);
            // 
            // grpInterState
            // 
            this.grpInterState.Controls.Add(this.lblmandatory3);
            this.grpInterState.Controls.Add(this.chkInterState);
            this.grpInterState.Controls.Add(this.cboFormType);
            this.grpInterState.Controls.Add(this.lblForm);
            this.grpInterState.Controls.Add(this.lblStateTaxRate);
            this.grpInterState.Controls.Add(this.cboRate);
            this.hlpBase.SetHelpTopic(this.grpInterState, null);
            this.grpInterState.Location = new System.Drawing.Point(442, 163);
            this.grpInterState.Margin = new System.Windows.Forms.Padding(4);
            this.grpInterState.Name = "grpInterState";
            this.grpInterState.Padding = new System.Windows.Forms.Padding(4);
            this.grpInterState.Size = new System.Drawing.Size(246, 85);
            this.grpInterState.TabIndex = 2;
            this.grpInterState.TabStop = false;
            // 
            // lblmandatory3
            // 
            this.lblmandatory3.AutoSize = true;
            this.lblmandatory3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmandatory3.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblmandatory3, null);
            this.lblmandatory3.Location = new System.Drawing.Point(9, 54);
            this.lblmandatory3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmandatory3.Name = "lblmandatory3";
            this.lblmandatory3.Size = new System.Drawing.Size(12, 13);
            this.lblmandatory3.TabIndex = 10;
            this.lblmandatory3.Text = "*";
            // 
            // txtTaxCode
            // 
            this.txtTaxCode.DecimalPlace = 2;
            this.txtTaxCode.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.hlpBase.SetHelpTopic(this.txtTaxCode, null);
            this.txtTaxCode.IsInteger = false;
            this.txtTaxCode.IsMandatory = false;
            this.txtTaxCode.IsNegative = true;
            this.txtTaxCode.IsNumeric = false;
            this.txtTaxCode.IsPercentage = false;
            this.txtTaxCode.Location = new System.Drawing.Point(783, 162);
            this.txtTaxCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaxCode.MaxLength = 50;
            this.txtTaxCode.Name = "txtTaxCode";
            this.txtTaxCode.ReadOnly = true;
            this.txtTaxCode.Size = new System.Drawing.Size(119, 22);
            this.txtTaxCode.TabIndex = 3;
            this.txtTaxCode.TabStop = false;
            // 
            // grpWithinstate
            // 
            this.grpWithinstate.Controls.Add(this.lblMandatory1);
            this.grpWithinstate.Controls.Add(this.lblMandatory2);
            this.grpWithinstate.Controls.Add(this.cboTaxType);
            this.grpWithinstate.Controls.Add(this.swilLabel2);
            this.grpWithinstate.Controls.Add(this.cboTaxRate);
            this.grpWithinstate.Controls.Add(this.lblTaxRate);
            this.hlpBase.SetHelpTopic(this.grpWithinstate, null);
            this.grpWithinstate.Location = new System.Drawing.Point(127, 163);
            this.grpWithinstate.Margin = new System.Windows.Forms.Padding(4);
            this.grpWithinstate.Name = "grpWithinstate";
            this.grpWithinstate.Padding = new System.Windows.Forms.Padding(4);
            this.grpWithinstate.Size = new System.Drawing.Size(312, 84);
            this.grpWithinstate.TabIndex = 1;
            this.grpWithinstate.TabStop = false;
            this.grpWithinstate.Text = "Within State";
            // 
            // lblMandatory1
            // 
            this.lblMandatory1.AutoSize = true;
            this.lblMandatory1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory1.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblMandatory1, null);
            this.lblMandatory1.Location = new System.Drawing.Point(2, 51);
            this.lblMandatory1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMandatory1.Name = "lblMandatory1";
            this.lblMandatory1.Size = new System.Drawing.Size(12, 13);
            this.lblMandatory1.TabIndex = 3;
            this.lblMandatory1.Text = "*";
            // 
            // lblMandatory2
            // 
            this.lblMandatory2.AutoSize = true;
            this.lblMandatory2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory2.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblMandatory2, null);
            this.lblMandatory2.Location = new System.Drawing.Point(2, 21);
            this.lblMandatory2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMandatory2.Name = "lblMandatory2";
            this.lblMandatory2.Size = new System.Drawing.Size(12, 13);
            this.lblMandatory2.TabIndex = 9;
            this.lblMandatory2.Text = "*";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AddItemSeparator = ';';
            this.cboTaxType.AutoCompletion = true;
            this.cboTaxType.AutoDropDown = true;
            this.cboTaxType.Caption = "";
            this.cboTaxType.CaptionHeight = 17;
            this.cboTaxType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTaxType.CheckTextValidation = true;
            this.cboTaxType.ColumnCaptionHeight = 17;
            this.cboTaxType.ColumnFooterHeight = 17;
            this.cboTaxType.ColumnHeaders = false;
            this.cboTaxType.ContentHeight = 15;
            this.cboTaxType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTaxType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTaxType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTaxType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTaxType.EditorHeight = 15;
            this.cboTaxType.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboTaxType, null);
            this.cboTaxType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTaxType.Images"))));
            this.cboTaxType.IsAlias = false;
            this.cboTaxType.ItemHeight = 15;
            this.cboTaxType.LimitToList = true;
            this.cboTaxType.Location = new System.Drawing.Point(164, 23);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.MatchEntryTimeout = ((long)(2000));
            this.cboTaxType.MaxDropDownItems = ((short)(5));
            this.cboTaxType.MaxLength = 32767;
            this.cboTaxType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTaxType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTaxType.SelectedItem = "";
            this.cboTaxType.Size = new System.Drawing.Size(141, 21);
            this.cboTaxType.SuperBack = true;
            this.cboTaxType.TabIndex = 0;
            this.cboTaxType.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboTaxType_SelectedIndexChanged);
            this.cboTaxType.PropBag = resources.GetString("cboTaxType.PropBag");
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.swilLabel2, null);
            this.swilLabel2.Location = new System.Drawing.Point(14, 26);
            this.swilLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(66, 16);
            this.swilLabel2.TabIndex = 2;
            this.swilLabel2.Text = "Tax Type";
            // 
            // chkForVAT
            // 
            this.chkForVAT.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkForVAT, null);
            this.chkForVAT.Location = new System.Drawing.Point(909, 161);
            this.chkForVAT.Margin = new System.Windows.Forms.Padding(4);
            this.chkForVAT.Name = "chkForVAT";
            this.chkForVAT.Size = new System.Drawing.Size(77, 20);
            this.chkForVAT.TabIndex = 4;
            this.chkForVAT.Text = "For VAT";
            this.chkForVAT.UseVisualStyleBackColor = true;
            // 
            // txtTaxDesc
            // 
            this.hlpBase.SetHelpTopic(this.txtTaxDesc, null);
            this.txtTaxDesc.Location = new System.Drawing.Point(783, 188);
            this.txtTaxDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaxDesc.Name = "txtTaxDesc";
            this.txtTaxDesc.Size = new System.Drawing.Size(212, 59);
            this.txtTaxDesc.TabIndex = 5;
            this.txtTaxDesc.Text = "";
            // 
            // gbPostingAcc
            // 
            this.gbPostingAcc.Controls.Add(this.cboAddSCAccount);
            this.gbPostingAcc.Controls.Add(this.cboSCAccount);
            this.gbPostingAcc.Controls.Add(this.lblSC);
            this.gbPostingAcc.Controls.Add(this.lblAddSC);
            this.gbPostingAcc.Controls.Add(this.lblPostAccClaims);
            this.gbPostingAcc.Controls.Add(this.lblPostAccReturn);
            this.gbPostingAcc.Controls.Add(this.lblPostAcc);
            this.gbPostingAcc.Controls.Add(this.lblPostAccTax);
            this.gbPostingAcc.Controls.Add(this.cboPostAccClaims);
            this.gbPostingAcc.Controls.Add(this.cboPostAccReturn);
            this.gbPostingAcc.Controls.Add(this.cboPostAcc);
            this.gbPostingAcc.Controls.Add(this.cboTaxICAcc);
            this.gbPostingAcc.Controls.Add(this.cboTTaxAcc);
            this.gbPostingAcc.Controls.Add(this.swilLabel3);
            this.hlpBase.SetHelpTopic(this.gbPostingAcc, null);
            this.gbPostingAcc.Location = new System.Drawing.Point(5, 252);
            this.gbPostingAcc.Margin = new System.Windows.Forms.Padding(4);
            this.gbPostingAcc.Name = "gbPostingAcc";
            this.gbPostingAcc.Padding = new System.Windows.Forms.Padding(4);
            this.gbPostingAcc.Size = new System.Drawing.Size(683, 120);
            this.gbPostingAcc.TabIndex = 6;
            this.gbPostingAcc.TabStop = false;
            this.gbPostingAcc.Text = "Posting A/c";
            // 
            // cboAddSCAccount
            // 
            this.cboAddSCAccount.AddItemSeparator = ';';
            this.cboAddSCAccount.AutoCompletion = true;
            this.cboAddSCAccount.AutoDropDown = true;
            this.cboAddSCAccount.Caption = "";
            this.cboAddSCAccount.CaptionHeight = 17;
            this.cboAddSCAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAccount.CheckTextValidation = true;
            this.cboAddSCAccount.ColumnCaptionHeight = 17;
            this.cboAddSCAccount.ColumnFooterHeight = 17;
            this.cboAddSCAccount.ColumnHeaders = false;
            this.cboAddSCAccount.ContentHeight = 15;
            this.cboAddSCAccount.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAccount.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAccount.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAccount.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAccount.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAccount.EditorHeight = 15;
            this.cboAddSCAccount.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboAddSCAccount, null);
            this.cboAddSCAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAccount.Images"))));
            this.cboAddSCAccount.IsAlias = false;
            this.cboAddSCAccount.ItemHeight = 15;
            this.cboAddSCAccount.Location = new System.Drawing.Point(79, 89);
            this.cboAddSCAccount.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAccount.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAccount.MaxDropDownItems = ((short)(5));
            this.cboAddSCAccount.MaxLength = 32767;
            this.cboAddSCAccount.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAccount.Name = "cboAddSCAccount";
            this.cboAddSCAccount.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAccount.SelectedItem = "";
            this.cboAddSCAccount.Size = new System.Drawing.Size(236, 21);
            this.cboAddSCAccount.SuperBack = true;
            this.cboAddSCAccount.TabIndex = 2;
            this.cboAddSCAccount.PropBag = resources.GetString("cboAddSCAccount.PropBag");
            // 
            // cboSCAccount
            // 
            this.cboSCAccount.AddItemSeparator = ';';
            this.cboSCAccount.AutoCompletion = true;
            this.cboSCAccount.AutoDropDown = true;
            this.cboSCAccount.Caption = "";
            this.cboSCAccount.CaptionHeight = 17;
            this.cboSCAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSCAccount.CheckTextValidation = true;
            this.cboSCAccount.ColumnCaptionHeight = 17;
            this.cboSCAccount.ColumnFooterHeight = 17;
            this.cboSCAccount.ColumnHeaders = false;
            this.cboSCAccount.ContentHeight = 15;
            this.cboSCAccount.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSCAccount.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboSCAccount.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSCAccount.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSCAccount.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSCAccount.EditorHeight = 15;
            this.cboSCAccount.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboSCAccount, null);
            this.cboSCAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSCAccount.Images"))));
            this.cboSCAccount.IsAlias = false;
            this.cboSCAccount.ItemHeight = 15;
            this.cboSCAccount.Location = new System.Drawing.Point(79, 55);
            this.cboSCAccount.Margin = new System.Windows.Forms.Padding(4);
            this.cboSCAccount.MatchEntryTimeout = ((long)(2000));
            this.cboSCAccount.MaxDropDownItems = ((short)(5));
            this.cboSCAccount.MaxLength = 32767;
            this.cboSCAccount.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSCAccount.Name = "cboSCAccount";
            this.cboSCAccount.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboSCAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSCAccount.SelectedItem = "";
            this.cboSCAccount.Size = new System.Drawing.Size(236, 21);
            this.cboSCAccount.SuperBack = true;
            this.cboSCAccount.TabIndex = 1;
            this.cboSCAccount.PropBag = resources.GetString("cboSCAccount.PropBag");
            // 
            // lblSC
            // 
            this.hlpBase.SetHelpTopic(this.lblSC, null);
            this.lblSC.Location = new System.Drawing.Point(15, 56);
            this.lblSC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSC.Name = "lblSC";
            this.lblSC.Size = new System.Drawing.Size(48, 21);
            this.lblSC.TabIndex = 23;
            this.lblSC.Text = "S.C.";
            // 
            // lblAddSC
            // 
            this.hlpBase.SetHelpTopic(this.lblAddSC, null);
            this.lblAddSC.Location = new System.Drawing.Point(14, 91);
            this.lblAddSC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAddSC.Name = "lblAddSC";
            this.lblAddSC.Size = new System.Drawing.Size(68, 21);
            this.lblAddSC.TabIndex = 22;
            this.lblAddSC.Text = "Add S.C.";
            // 
            // lblPostAccClaims
            // 
            this.hlpBase.SetHelpTopic(this.lblPostAccClaims, null);
            this.lblPostAccClaims.Location = new System.Drawing.Point(329, 91);
            this.lblPostAccClaims.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostAccClaims.Name = "lblPostAccClaims";
            this.lblPostAccClaims.Size = new System.Drawing.Size(108, 16);
            this.lblPostAccClaims.TabIndex = 20;
            this.lblPostAccClaims.Text = "Claims Received";
            // 
            // lblPostAccReturn
            // 
            this.hlpBase.SetHelpTopic(this.lblPostAccReturn, null);
            this.lblPostAccReturn.Location = new System.Drawing.Point(329, 55);
            this.lblPostAccReturn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostAccReturn.Name = "lblPostAccReturn";
            this.lblPostAccReturn.Size = new System.Drawing.Size(108, 16);
            this.lblPostAccReturn.TabIndex = 19;
            this.lblPostAccReturn.Text = "Purchase Return";
            // 
            // lblPostAcc
            // 
            this.lblPostAcc.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPostAcc, null);
            this.lblPostAcc.Location = new System.Drawing.Point(329, 23);
            this.lblPostAcc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostAcc.Name = "lblPostAcc";
            this.lblPostAcc.Size = new System.Drawing.Size(65, 16);
            this.lblPostAcc.TabIndex = 18;
            this.lblPostAcc.Text = "Purchase";
            // 
            // lblPostAccTax
            // 
            this.lblPostAccTax.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPostAccTax, null);
            this.lblPostAccTax.Location = new System.Drawing.Point(14, 25);
            this.lblPostAccTax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostAccTax.Name = "lblPostAccTax";
            this.lblPostAccTax.Size = new System.Drawing.Size(34, 16);
            this.lblPostAccTax.TabIndex = 17;
            this.lblPostAccTax.Text = "Tax ";
            // 
            // cboPostAccClaims
            // 
            this.cboPostAccClaims.AddItemSeparator = ';';
            this.cboPostAccClaims.AutoCompletion = true;
            this.cboPostAccClaims.AutoDropDown = true;
            this.cboPostAccClaims.Caption = "";
            this.cboPostAccClaims.CaptionHeight = 17;
            this.cboPostAccClaims.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPostAccClaims.CheckTextValidation = true;
            this.cboPostAccClaims.ColumnCaptionHeight = 17;
            this.cboPostAccClaims.ColumnFooterHeight = 17;
            this.cboPostAccClaims.ColumnHeaders = false;
            this.cboPostAccClaims.ContentHeight = 15;
            this.cboPostAccClaims.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPostAccClaims.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPostAccClaims.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPostAccClaims.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPostAccClaims.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPostAccClaims.EditorHeight = 15;
            this.cboPostAccClaims.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboPostAccClaims, null);
            this.cboPostAccClaims.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPostAccClaims.Images"))));
            this.cboPostAccClaims.IsAlias = false;
            this.cboPostAccClaims.ItemHeight = 15;
            this.cboPostAccClaims.Location = new System.Drawing.Point(440, 89);
            this.cboPostAccClaims.Margin = new System.Windows.Forms.Padding(4);
            this.cboPostAccClaims.MatchEntryTimeout = ((long)(2000));
            this.cboPostAccClaims.MaxDropDownItems = ((short)(5));
            this.cboPostAccClaims.MaxLength = 32767;
            this.cboPostAccClaims.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPostAccClaims.Name = "cboPostAccClaims";
            this.cboPostAccClaims.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPostAccClaims.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPostAccClaims.SelectedItem = "";
            this.cboPostAccClaims.Size = new System.Drawing.Size(236, 21);
            this.cboPostAccClaims.SuperBack = true;
            this.cboPostAccClaims.TabIndex = 5;
            this.cboPostAccClaims.PropBag = resources.GetString("cboPostAccClaims.PropBag");
            // 
            // cboPostAccReturn
            // 
            this.cboPostAccReturn.AddItemSeparator = ';';
            this.cboPostAccReturn.AutoCompletion = true;
            this.cboPostAccReturn.AutoDropDown = true;
            this.cboPostAccReturn.Caption = "";
            this.cboPostAccReturn.CaptionHeight = 17;
            this.cboPostAccReturn.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPostAccReturn.CheckTextValidation = true;
            this.cboPostAccReturn.ColumnCaptionHeight = 17;
            this.cboPostAccReturn.ColumnFooterHeight = 17;
            this.cboPostAccReturn.ColumnHeaders = false;
            this.cboPostAccReturn.ContentHeight = 15;
            this.cboPostAccReturn.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPostAccReturn.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPostAccReturn.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPostAccReturn.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPostAccReturn.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPostAccReturn.EditorHeight = 15;
            this.cboPostAccReturn.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboPostAccReturn, null);
            this.cboPostAccReturn.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPostAccReturn.Images"))));
            this.cboPostAccReturn.IsAlias = false;
            this.cboPostAccReturn.ItemHeight = 15;
            this.cboPostAccReturn.Location = new System.Drawing.Point(440, 55);
            this.cboPostAccReturn.Margin = new System.Windows.Forms.Padding(4);
            this.cboPostAccReturn.MatchEntryTimeout = ((long)(2000));
            this.cboPostAccReturn.MaxDropDownItems = ((short)(5));
            this.cboPostAccReturn.MaxLength = 32767;
            this.cboPostAccReturn.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPostAccReturn.Name = "cboPostAccReturn";
            this.cboPostAccReturn.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPostAccReturn.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPostAccReturn.SelectedItem = "";
            this.cboPostAccReturn.Size = new System.Drawing.Size(236, 21);
            this.cboPostAccReturn.SuperBack = true;
            this.cboPostAccReturn.TabIndex = 4;
            this.cboPostAccReturn.PropBag = resources.GetString("cboPostAccReturn.PropBag");
            // 
            // cboPostAcc
            // 
            this.cboPostAcc.AddItemSeparator = ';';
            this.cboPostAcc.AutoCompletion = true;
            this.cboPostAcc.AutoDropDown = true;
            this.cboPostAcc.Caption = "";
            this.cboPostAcc.CaptionHeight = 17;
            this.cboPostAcc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPostAcc.CheckTextValidation = true;
            this.cboPostAcc.ColumnCaptionHeight = 17;
            this.cboPostAcc.ColumnFooterHeight = 17;
            this.cboPostAcc.ColumnHeaders = false;
            this.cboPostAcc.ContentHeight = 15;
            this.cboPostAcc.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPostAcc.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPostAcc.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPostAcc.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPostAcc.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPostAcc.EditorHeight = 15;
            this.cboPostAcc.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboPostAcc, null);
            this.cboPostAcc.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPostAcc.Images"))));
            this.cboPostAcc.IsAlias = false;
            this.cboPostAcc.ItemHeight = 15;
            this.cboPostAcc.Location = new System.Drawing.Point(440, 17);
            this.cboPostAcc.Margin = new System.Windows.Forms.Padding(4);
            this.cboPostAcc.MatchEntryTimeout = ((long)(2000));
            this.cboPostAcc.MaxDropDownItems = ((short)(5));
            this.cboPostAcc.MaxLength = 32767;
            this.cboPostAcc.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPostAcc.Name = "cboPostAcc";
            this.cboPostAcc.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPostAcc.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPostAcc.SelectedItem = "";
            this.cboPostAcc.Size = new System.Drawing.Size(236, 21);
            this.cboPostAcc.SuperBack = true;
            this.cboPostAcc.TabIndex = 3;
            this.cboPostAcc.PropBag = resources.GetString("cboPostAcc.PropBag");
            // 
            // swilLabel3
            // 
            this.swilLabel3.AutoSize = true;
            this.swilLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swilLabel3.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.swilLabel3, null);
            this.swilLabel3.Location = new System.Drawing.Point(8, 17);
            this.swilLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel3.Name = "swilLabel3";
            this.swilLabel3.Size = new System.Drawing.Size(12, 13);
            this.swilLabel3.TabIndex = 21;
            this.swilLabel3.Text = "*";
            // 
            // swilLabel7
            // 
            this.swilLabel7.AutoSize = true;
            this.swilLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swilLabel7.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.swilLabel7, null);
            this.swilLabel7.Location = new System.Drawing.Point(687, 159);
            this.swilLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel7.Name = "swilLabel7";
            this.swilLabel7.Size = new System.Drawing.Size(12, 13);
            this.swilLabel7.TabIndex = 23;
            this.swilLabel7.Text = "*";
            // 
            // lblWithCForm
            // 
            this.lblWithCForm.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblWithCForm, null);
            this.lblWithCForm.Location = new System.Drawing.Point(688, 272);
            this.lblWithCForm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWithCForm.Name = "lblWithCForm";
            this.lblWithCForm.Size = new System.Drawing.Size(223, 16);
            this.lblWithCForm.TabIndex = 10;
            this.lblWithCForm.Text = "Tax Type for Inter State with 'C' Form";
            // 
            // lblWithoutCForm
            // 
            this.lblWithoutCForm.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblWithoutCForm, null);
            this.lblWithoutCForm.Location = new System.Drawing.Point(688, 313);
            this.lblWithoutCForm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWithoutCForm.Name = "lblWithoutCForm";
            this.lblWithoutCForm.Size = new System.Drawing.Size(241, 16);
            this.lblWithoutCForm.TabIndex = 24;
            this.lblWithoutCForm.Text = "Tax Type for Inter State without 'C' Form";
            // 
            // cboWithCForm
            // 
            this.cboWithCForm.AddItemSeparator = ';';
            this.cboWithCForm.AutoCompletion = true;
            this.cboWithCForm.AutoDropDown = true;
            this.cboWithCForm.Caption = "";
            this.cboWithCForm.CaptionHeight = 17;
            this.cboWithCForm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboWithCForm.CheckTextValidation = true;
            this.cboWithCForm.ColumnCaptionHeight = 17;
            this.cboWithCForm.ColumnFooterHeight = 17;
            this.cboWithCForm.ColumnHeaders = false;
            this.cboWithCForm.ContentHeight = 15;
            this.cboWithCForm.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboWithCForm.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboWithCForm.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboWithCForm.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWithCForm.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboWithCForm.EditorHeight = 15;
            this.cboWithCForm.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboWithCForm, null);
            this.cboWithCForm.Images.Add(((System.Drawing.Image)(resources.GetObject("cboWithCForm.Images"))));
            this.cboWithCForm.IsAlias = false;
            this.cboWithCForm.ItemHeight = 15;
            this.cboWithCForm.LimitToList = true;
            this.cboWithCForm.Location = new System.Drawing.Point(930, 269);
            this.cboWithCForm.Margin = new System.Windows.Forms.Padding(4);
            this.cboWithCForm.MatchEntryTimeout = ((long)(2000));
            this.cboWithCForm.MaxDropDownItems = ((short)(5));
            this.cboWithCForm.MaxLength = 32767;
            this.cboWithCForm.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboWithCForm.Name = "cboWithCForm";
            this.cboWithCForm.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboWithCForm.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboWithCForm.SelectedItem = "";
            this.cboWithCForm.Size = new System.Drawing.Size(65, 21);
            this.cboWithCForm.SuperBack = true;
            this.cboWithCForm.TabIndex = 25;
            this.cboWithCForm.PropBag = resources.GetString("cboWithCForm.PropBag");
            // 
            // cboWithoutCForm
            // 
            this.cboWithoutCForm.AddItemSeparator = ';';
            this.cboWithoutCForm.AutoCompletion = true;
            this.cboWithoutCForm.AutoDropDown = true;
            this.cboWithoutCForm.Caption = "";
            this.cboWithoutCForm.CaptionHeight = 17;
            this.cboWithoutCForm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboWithoutCForm.CheckTextValidation = true;
            this.cboWithoutCForm.ColumnCaptionHeight = 17;
            this.cboWithoutCForm.ColumnFooterHeight = 17;
            this.cboWithoutCForm.ColumnHeaders = false;
            this.cboWithoutCForm.ContentHeight = 15;
            this.cboWithoutCForm.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboWithoutCForm.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboWithoutCForm.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboWithoutCForm.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWithoutCForm.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboWithoutCForm.EditorHeight = 15;
            this.cboWithoutCForm.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboWithoutCForm, null);
            this.cboWithoutCForm.Images.Add(((System.Drawing.Image)(resources.GetObject("cboWithoutCForm.Images"))));
            this.cboWithoutCForm.IsAlias = false;
            this.cboWithoutCForm.ItemHeight = 15;
            this.cboWithoutCForm.LimitToList = true;
            this.cboWithoutCForm.Location = new System.Drawing.Point(930, 311);
            this.cboWithoutCForm.Margin = new System.Windows.Forms.Padding(4);
            this.cboWithoutCForm.MatchEntryTimeout = ((long)(2000));
            this.cboWithoutCForm.MaxDropDownItems = ((short)(5));
            this.cboWithoutCForm.MaxLength = 32767;
            this.cboWithoutCForm.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboWithoutCForm.Name = "cboWithoutCForm";
            this.cboWithoutCForm.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboWithoutCForm.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboWithoutCForm.SelectedItem = "";
            this.cboWithoutCForm.Size = new System.Drawing.Size(65, 21);
            this.cboWithoutCForm.SuperBack = true;
            this.cboWithoutCForm.TabIndex = 26;
            this.cboWithoutCForm.PropBag = resources.GetString("cboWithoutCForm.PropBag");
            // 
            // frmTaxMaster
            // 
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1002, 558);
            this.hlpBase.SetHelpTopic(this, null);
            this.Margin = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.Name = "frmTaxMaster";
            this.Text = "Tax ";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.grpTax.ResumeLayout(false);
            this.grpTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSCAppOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTRDTVFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboICRDTVFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTTaxAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxICAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxRate)).EndInit();
            this.grpApplied.ResumeLayout(false);
            this.grpApplied.PerformLayout();
            this.grpInterState.ResumeLayout(false);
            this.grpInterState.PerformLayout();
            this.grpWithinstate.ResumeLayout(false);
            this.grpWithinstate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxType)).EndInit();
            this.gbPostingAcc.ResumeLayout(false);
            this.gbPostingAcc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSCAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAccClaims)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAccReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWithCForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWithoutCForm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code

        #region VARIABLE DECLARATIONS

        /// <summary>
        /// Typed reference to the same service object that CreateControls also stores in the base
        /// objwsBase. GetTaxCode uses it to request the tax code.
        /// </summary>
        wsTaxMaster objwsTax;
        /// <summary>
        /// Dataset taken from the service and also stored in dsBase. Row 0 of its Tax_Mas table is
        /// the record the form edits.
        /// </summary>
        VelveMex.DataSets.dsTaxMaster dsTax;

        /// <summary>
        /// Codes by position. They must match the item order in FillCboTaxType and FillCboFormType,
        /// because GetTaxCode reads them using the combo's SelectedIndex.
        /// </summary>
        string[] taxType = new string[] { "M", "V", "C", "S", "R", "T", "X" };
        /// <summary>
        /// For example, "Transfer" at index 5 maps to "T" and "Without C Form" at index 6 maps to
        /// "W".
        /// </summary>
        string[] formType = new string[] { "C", "E", "F", "A", "B", "T", "W" };
        /// <summary>
        /// Default tax rates in the same order as the items in FillCboTaxRate: Exempted, 5%, 12.5%,
        /// 1%, Other.
        /// </summary>
        double[] Rate = new double[5] { 0, 5, 12.5, 1, 0 };

        /// <summary>
        /// First letter of the code, set by GetTaxCode: S, I, P or C. getTaxDesc also reads it to
        /// choose between "Sales " and "Purchase ".
        /// </summary>
        private string appliedOn = "";
        /// <summary>
        /// Prefix sent to the service, made of appliedOn, codeChar2 and codeChar3.
        /// </summary>
        private string Code = "";
        /// <summary>
        /// Second code part: a tax type letter, a form letter, or the state rate index for form C
        /// inter-state codes.
        /// </summary>
        private string codeChar2 = "";
        /// <summary>
        /// Third code part: the tax rate category index written as text, for example "2" for
        /// "12.5%".
        /// </summary>
        private string codeChar3 = "";
        /// <summary>
        /// Last description built by getTaxDesc before it is copied into txtTaxDesc.
        /// </summary>
        private string Description = "";
        /// <summary>
        /// The five description parts for applied-to, scope, type or form, state rate and tax rate.
        /// They are fields, so a part not set in a call keeps its earlier text.
        /// </summary>
        private string taxDescCh1 = "";
        private string taxDescCh2 = "";
        private string taxDescCh3 = "";
        private string taxDescCh4 = "";
        private string taxDescCh5 = "";
        wsGeneralService objwsGeneral = new wsGeneralService();

        #endregion VARIABLE DECLARATIONS

        #region CONSTRUCTORS
        /// <summary>
        /// This constructor will create the instance of the Tax Category
        /// </summary>
        public frmTaxMaster()
        {
            // Controls must exist before CreateControls sets their decimal places.
            InitializeComponent();
            CreateControls();
        }
        /// <summary>
        /// This constructor will create the instance of the Tax Category
        /// </summary>
        /// <param name="Tag">This is the Form Tag as a parameter</param>
        /// <param name="nUID">This is the UserID as a parameter</param>
        public frmTaxMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            // The tag is converted to FormID later, in ReadData.
            this.Tag = Tag;
            // The user ID is passed in and kept on the base form.
            this.nUID = nUID;
            CreateControls();
        }
        #endregion CONSTRUCTORS

        #region FUNCTIONS AND METHODS

        /// <summary>
        /// This method will create the object of the given Connection
        /// </summary>
        public override void CreateControls()
        {
            // Assigns both the base-class references and the typed ones, so base save and load
            // logic works on the same service and dataset.
            objwsBase = objwsTax = new wsTaxMaster();
            dsBase = dsTax = objwsTax.dsTax;
            // The cast to wsMaster reads the unique column name that the base uses for this table.
            UniqueColumn = ((wsMaster)objwsTax).UniqueColumn;
            // Replaces the binding source the designer created, so every binding added in
            // SetFormLoad uses this instance tied to Tax_Mas.
            bsBase = new BrironexBindingSource();
            // With the table as the data source, the bindings edit the current row. That is row 0
            // for both a loaded record and a newly added one.
            bsBase.DataSource = dsTax.Tax_Mas;
            // Rates round to the global amount rounding factor. Deduction rates always keep 4
            // decimal places.
            txtICTaxRate.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            // A deduction rate of 12.3456 keeps all four decimals, while the other rates follow
            // the global amount rounding factor.
            txtTaxICDRate.DecimalPlace = 4;
            txtTTaxRate.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtTTaxDRate.DecimalPlace = 4;
            txtSCTaxRate.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtAddSCTaxRate.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
        }

        /// <summary>
        /// Calling to Another method
        /// </summary>
        public override void SetFormLoad()
        {
            this.Text = "Tax Category";
            // The items are added before the bindings below, so a loaded Text or SelectedValue has
            // a matching list entry.
            FillCboTaxType();
            FillCboTaxRate();
            FillCboFormType();
            FillCboRate();
            FillCboICRDTVFor();
            FillCboTRDTVFor();
            FillCboSCAppOn();
            FillCboAddSCAppOn();
            // The inter-state and deduction fields start locked. The check boxes unlock them
            // later.
            cboFormType.Enabled = false;
            cboRate.Enabled = false;
            txtTTaxDRate.Enabled = false;
            txtTaxICDRate.Enabled = false;
            cboICRDTVFor.Enabled = false;
            cboTRDTVFor.Enabled = false;
            //Code
            txtTaxCode.DataBindings.Add("Text", this.bsBase, "Code", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtTaxDesc.DataBindings.Add("Text", this.bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtICTaxDesc.DataBindings.Add("Text", this.bsBase, "ICDescription", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtTTaxDesc.DataBindings.Add("Text", this.bsBase, "TaxDescription", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtSCTaxDesc.DataBindings.Add("Text", this.bsBase, "SCDescription", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddSCTaxDesc.DataBindings.Add("Text", this.bsBase, "AdSCDescription", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtICTaxRate.DataBindings.Add("Text", this.bsBase, "ICRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtTTaxRate.DataBindings.Add("Text", this.bsBase, "TaxRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtSCTaxRate.DataBindings.Add("Text", this.bsBase, "SCRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddSCTaxRate.DataBindings.Add("Text", this.bsBase, "AdSCRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtTaxICDRate.DataBindings.Add("Text", this.bsBase, "ICDRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtTTaxDRate.DataBindings.Add("Text", this.bsBase, "TaxDRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboTaxType.DataBindings.Add("Text", this.bsBase, "TaxType", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Bound by the displayed text, so the stored Rate and TaxType are the item captions
            // such as "5%" and "VAT", not their indexes.
            cboTaxRate.DataBindings.Add("Text", this.bsBase, "Rate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboFormType.DataBindings.Add("Text", this.bsBase, "FormType", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboRate.DataBindings.Add("Text", this.bsBase, "StateRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The account combos bind SelectedValue, so the row stores account IDs rather than the
            // displayed names.
            cboTTaxAcc.DataBindings.Add("SelectedValue", this.bsBase, "FKTPostAccID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPostAccReturn.DataBindings.Add("SelectedValue", this.bsBase, "FKRPostAccID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPostAcc.DataBindings.Add("SelectedValue", this.bsBase, "FKSPPostAccID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPostAccClaims.DataBindings.Add("SelectedValue", this.bsBase, "FKCPostAccID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboSCAccount.DataBindings.Add("SelectedValue", this.bsBase, "FKSCPostAccID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAccount.DataBindings.Add("SelectedValue", this.bsBase, "FKAdSCPostAccID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboICRDTVFor.DataBindings.Add("Text", this.bsBase, "ICDTVFor", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboTRDTVFor.DataBindings.Add("Text", this.bsBase, "TaxDTVFor", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Bound by SelectedValue, so the single code letter is saved rather than the caption.
            cboSCAppOn.DataBindings.Add("SelectedValue", this.bsBase, "SCAppliedOn", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAppOn.DataBindings.Add("SelectedValue", this.bsBase, "AdSCAppliedOn", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The C-form tax combos store the ID of another tax record.
            cboWithCForm.DataBindings.Add("SelectedValue", this.bsBase, "FKTaxIDWithCForm", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboWithoutCForm.DataBindings.Add("SelectedValue", this.bsBase, "FKTaxIDWithoutCForm", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkForVAT.DataBindings.Add("Checked", this.bsBase, "ForVAT", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkTaxICOFG.DataBindings.Add("Checked", this.bsBase, "ICOnFG", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkTTaxOFG.DataBindings.Add("Checked", this.bsBase, "TaxOnFG", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkTaxICMRP.DataBindings.Add("Checked", this.bsBase, "ICOnMRP", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkTTaxMRP.DataBindings.Add("Checked", this.bsBase, "TaxOnMRP", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The base form uses this to decide which control receives focus first.
            FirstControlToFocused = optSales;

        }
        /// <summary>
        /// This method will read the data
        /// </summary>
        /// <param name="nMode">The parameter nMode is the form mode</param>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            // Flags read by the base form to enable its Save and Delete buttons.
            IsSaveButton = true;
            IsDeleteButton = true;
            SetControls();
            // The red star beside the state rate stays hidden until form C is chosen.
            lblmandatory3.Visible=false;
            try
            {
                // In Edit mode the row was loaded before this call, so row 0 exists and its stored
                // flags drive the controls.
                if (nMode == SystemClass.General.FormMode.Edit)
                {
                    SetControls();
                    // Any AppliedOn other than 'S' loads as Purchase.
                    if (dsTax.Tax_Mas[0].AppliedOn == 'S')
                    {
                        optSales.Checked = true;
                        optPurchase.Checked = false;
                    }
                    else
                    {
                        optSales.Checked = false;
                        optPurchase.Checked = true;
                    }
                    if (dsTax.Tax_Mas[0].InterState == 'I')
                    {
                        // The handler is detached while the box is checked. This keeps
                        // chkInterState_CheckedChanged from clearing the loaded rate, type, code
                        // and description. setInInterState is then called directly.
                        chkInterState.CheckedChanged -= chkInterState_CheckedChanged;
                        chkInterState.Checked = true;
                        chkInterState.CheckedChanged += chkInterState_CheckedChanged;
                    }
                    // For a within-state row the box stays unchecked, and this call clears the
                    // form type and state rate and writes 'S' back to the row.
                    setInInterState();

                    // Restores the enabled state of the deduction fields to match the saved MRP
                    // flags. SetFormLoad disables them for every record.
                    if (dsTax.Tax_Mas[0].ICOnMRP==true)
                    {
                        txtTaxICDRate.Enabled = true;
                        cboICRDTVFor.Enabled = true;
                    }
                    
                    if (dsTax.Tax_Mas[0].TaxOnMRP==true)
                    {
                        txtTTaxDRate.Enabled = true;
                        cboTRDTVFor.Enabled = true;
                    }

                    // Each account combo gets the stored account name column that matches its ID
                    // binding.
                    cboTTaxAcc.SetDropDown(dsTax.Tax_Mas[0].TaxTPostAcc);
                    cboPostAcc.SetDropDown(dsTax.Tax_Mas[0].PostAcc);
                    cboPostAccReturn.SetDropDown(dsTax.Tax_Mas[0].ReturnPostAcc);
                    cboPostAccClaims.SetDropDown(dsTax.Tax_Mas[0].ClaimsPostAcc);
                    cboSCAccount.SetDropDown(dsTax.Tax_Mas[0].SCPostingAcc);
                    cboAddSCAccount.SetDropDown(dsTax.Tax_Mas[0].AddSCPostingAcc);
                    // The C-form tax combos receive no argument, unlike the account combos.
                    cboWithCForm.SetDropDown();
                    cboWithoutCForm.SetDropDown();
                }
                else
                {
                    VelveMex.DataSets.drTaxMaster drnew;
                    // The blank row comes from the table's own GetNewRow, so it has the table's
                    // column layout.
                    drnew = dsTax.Tax_Mas.GetNewRow();
                    // A new record gets a blank row first. Checking Sales afterwards fires
                    // optSales_CheckedChanged, which writes AppliedOn into this row.
                    dsTax.Tax_Mas.AddRow(drnew);
                    optSales.Checked = true;
                    // Caption used for a new record.
                    Headername = "Tax Master";
                }
                // The form tag given to the constructor is converted to the numeric form ID.
                FormID=SwilConvert.ToInt64(this.Tag);
                // The applied-to, within-state and inter-state groups can only be changed for new
                // records. These choices make up the tax code, which is fixed once saved.
                grpApplied.Enabled = nMode != SystemClass.General.FormMode.Edit;
                grpInterState.Enabled = nMode != SystemClass.General.FormMode.Edit;
                grpWithinstate.Enabled = nMode != SystemClass.General.FormMode.Edit;
            }
            catch (Exception ex)
            {
                // Errors are passed to the global error handler with this method's name, and the
                // form continues.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmTaxMaster_ReadData()");
            }
        }

        /// <summary>
        /// Runs the base fill and then patches the first row's tax description.
        /// </summary>
        public override void FillDataTable()
        {
            try
            {
                base.FillDataTable();
                // When the fill returns no rows, the patch is skipped.
                if (dsTax.Tax_Mas.Count > 0)
                {
                    if (dsTax.Tax_Mas[0].TaxDescription == "")
                    {
                        VelveMex.DataSets.drTaxMaster drmaster = dsTax.Tax_Mas[0];
                        // Fills in a default tax description when the loaded one is empty. For
                        // example, AppliedOn 'S', TaxType "VAT" and Rate "5" give "Output VAT @
                        // 5".
                        drmaster.TaxDescription = ((drmaster.AppliedOn == 'S') ? "Output " : "Input ") + drmaster.TaxType + " @ " + drmaster.Rate;
                    }
                }
            } catch(Exception ex){
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmTaxMaster_FillDataTable()");
            }
        }

        /// <summary>
        /// Runs on user clicks. ReadData detaches it while it sets the box from a loaded row.
        /// </summary>
        private void chkInterState_CheckedChanged(object sender, EventArgs e)
        {
            // Updates the enabled state and the row's InterState first, then clears the fields
            // that depend on the old scope.
            setInInterState();
            // Switching between within-state and inter-state clears the rate, type, code and
            // description, so no code built for the other scope remains.
            cboTaxRate.SelectedIndex = -1;
            cboTaxType.SelectedIndex = -1;
            txtTaxCode.Text = "";
            txtTaxDesc.Text = "";
        }

        /// <summary>
        /// When the user switches radios, both handlers fire. The one whose radio became unchecked
        /// does nothing.
        /// </summary>
        private void optPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (optPurchase.Checked == true)
            {
                // Guards the write because the radio can change before a row exists.
                if (dsTax.Tax_Mas.Count > 0)
                {
                    dsTax.Tax_Mas[0].AppliedOn = 'P';
                }
                // Rebuilds the code with 'P' or 'C' as the first letter, and relabels the posting
                // accounts.
                GetTaxCode();
                // Sets the transaction type on the C-form tax combos to match purchases,
                // presumably so they offer purchase-side taxes.
                cboWithCForm.TransactionType = "P";
                cboWithoutCForm.TransactionType = "P";
            }
        }

        /// <summary>
        /// Mirrors optPurchase_CheckedChanged for sales. ReadData checks this radio for a new
        /// record, which also sets AppliedOn on the new row.
        /// </summary>
        private void optSales_CheckedChanged(object sender, EventArgs e)
        {
            if (optSales.Checked == true)
            {
                if (dsTax.Tax_Mas.Count > 0)
                {
                    dsTax.Tax_Mas[0].AppliedOn = 'S';
                }
                GetTaxCode();
                // Passes "S" to both C-form tax combos as their transaction type.
                cboWithCForm.TransactionType = "S";
                cboWithoutCForm.TransactionType = "S";
            }
        }

        private void cboTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code is built before the Service Tax check, so it still uses the inter-state
            // state from before the check.
            GetTaxCode();
            // Service Tax cannot be inter-state or VAT. Both boxes are cleared and locked until
            // another type is chosen.
            if (SwilConvert.ToString(cboTaxType.SelectedItem) == "Service Tax")
            {
                // If the box was checked, unchecking it fires chkInterState_CheckedChanged. That
                // handler resets cboTaxType and cboTaxRate to no selection and blanks the code and
                // description.
                chkInterState.Checked = false;
                chkInterState.Enabled = false;
                chkForVAT.Checked = false;
                chkForVAT.Enabled = false;
            }
            else
            {
                chkInterState.Enabled = true;
                chkForVAT.Enabled = true;

            }
        }

        private void cboTaxRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetTaxCode();
        }

        private void cboFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the code first. In Add mode this also enables or locks the state rate combo
            // according to the form.
            GetTaxCode();
            // Shows the red star beside the state rate when SelectedItem compares equal to "C",
            // and hides it otherwise.
            if (cboFormType.SelectedItem == "C")
            {
                lblmandatory3.Visible = true;
            }
            else
            {
                lblmandatory3.Visible = false;
            }
        }

        private void cboRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new state rate only changes the code for form C inter-state records, where it
            // replaces the second letter.
            GetTaxCode();
        }

        private void chkTaxICMRP_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box enables the I.C. deduction rate and its "For" combo. ReadData also
            // enables them for saved rows whose ICOnMRP is set.
            if (chkTaxICMRP.Checked == true)
            {
                txtTaxICDRate.Enabled = true;
                cboICRDTVFor.Enabled = true;
            }
            else
            {
                txtTaxICDRate.Enabled = false;
                cboICRDTVFor.Enabled = false;
                // When MRP is turned off, the deduction rate and its "For" choice are cleared, so
                // a hidden deduction is not saved.
                txtTaxICDRate.Clear();
                // With no selection, the bound ICDTVFor text becomes empty.
                cboICRDTVFor.SelectedIndex = -1;
            }
        }

        private void chkTTaxMRP_CheckedChanged(object sender, EventArgs e)
        {
            // Same enabling as the I.C. row, applied to the tax rate row's deduction fields.
            if (chkTTaxMRP.Checked == true)
            {
                txtTTaxDRate.Enabled = true;
                cboTRDTVFor.Enabled = true;
                // Tax on MRP also turns on tax on free goods, and turning it off clears both. This
                // pairing applies only to the tax rate row, not the I.C. row.
                chkTTaxOFG.Checked = true;
            }
            else
            {
                txtTTaxDRate.Enabled = false;
                cboTRDTVFor.Enabled = false;
                txtTTaxDRate.Clear();
                cboTRDTVFor.SelectedIndex = -1;
                // Unchecking MRP also clears the free-goods box, even if the user checked it
                // separately.
                chkTTaxOFG.Checked = false;
            }
        }

        #region "Fill Combos"

        /// <summary>
        /// Item positions index into taxType. For example, "Service Tax" at index 6 gives the
        /// letter "X".
        /// </summary>
        private void FillCboTaxType()
        {
            cboTaxType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboTaxType.AddItem("MRP");
            cboTaxType.AddItem("VAT");
            cboTaxType.AddItem("Composition");
            cboTaxType.AddItem("Sales Tax");
            cboTaxType.AddItem("Reimbursment");
            cboTaxType.AddItem("Stock Transfer");
            cboTaxType.AddItem("Service Tax");
        }
        /// <summary>
        /// The selected index becomes the last code character and also indexes the Rate array. For
        /// example, "1%" at index 3 gives "3" and a default rate of 1.
        /// </summary>
        private void FillCboTaxRate()
        {
            cboTaxRate.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboTaxRate.AddItem("Exempted");
            cboTaxRate.AddItem("5%");
            cboTaxRate.AddItem("12.5%");
            cboTaxRate.AddItem("1%");
            cboTaxRate.AddItem("Other");
        }
        /// <summary>
        /// The selected index picks the letter from formType. For example, "A" at index 3 gives
        /// "A".
        /// </summary>
        private void FillCboFormType()
        {
            cboFormType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboFormType.AddItem("C");
            cboFormType.AddItem("E");
            cboFormType.AddItem("F");
            cboFormType.AddItem("A");
            cboFormType.AddItem("B");
            cboFormType.AddItem("Transfer");
            cboFormType.AddItem("Without C Form");
        }
        /// <summary>
        /// Each item's text equals its index, so the state rate digit placed in the code matches
        /// the number shown. getTaxDesc appends "%" to it.
        /// </summary>
        private void FillCboRate()
        {
            cboRate.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboRate.AddItem("0");
            cboRate.AddItem("1");
            cboRate.AddItem("2");
            cboRate.AddItem("3");
            cboRate.AddItem("4");
        }
        /// <summary>
        /// The text of the chosen item is bound to ICDTVFor.
        /// </summary>
        private void FillCboICRDTVFor()
        {
            cboICRDTVFor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboICRDTVFor.AddItem("LTI");
            cboICRDTVFor.AddItem("ALL");
        }
        /// <summary>
        /// The text of the chosen item is bound to TaxDTVFor.
        /// </summary>
        private void FillCboTRDTVFor()
        {
            cboTRDTVFor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboTRDTVFor.AddItem("LTI");
            cboTRDTVFor.AddItem("ALL");
        }
        private void FillCboSCAppOn()
        {
            cboSCAppOn.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // The designer sets ';' as AddItemSeparator, which is what splits each string into two
            // columns.
            cboSCAppOn.AddItem("S;Sale Value");
            cboSCAppOn.AddItem("T;Tax Value");
            cboSCAppOn.AddItem("N;Sale Value + Tax Value");
            // Each item is "value;text". The hidden first column holds S, T or N, which is bound
            // to SCAppliedOn, while the second column is shown.
            cboSCAppOn.ValueMember = cboSCAppOn.Splits[0].DisplayColumns[0].Name;
            cboSCAppOn.Splits[0].DisplayColumns[0].Visible = false;
            cboSCAppOn.DisplayMember = cboSCAppOn.Splits[0].DisplayColumns[1].Name;
            cboSCAppOn.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboSCAppOn.Splits[0].DisplayColumns[1].AutoSize();
        }
        private void FillCboAddSCAppOn()
        {
            cboAddSCAppOn.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboAddSCAppOn.AddItem("S;Sale Value");
            cboAddSCAppOn.AddItem("T;Tax Value");
            cboAddSCAppOn.AddItem("N;Sale Value + Tax Value");
            // Same layout as the S.C. combo, but bound to AdSCAppliedOn.
            cboAddSCAppOn.ValueMember = cboAddSCAppOn.Splits[0].DisplayColumns[0].Name;
            cboAddSCAppOn.Splits[0].DisplayColumns[0].Visible = false;
            cboAddSCAppOn.DisplayMember = cboAddSCAppOn.Splits[0].DisplayColumns[1].Name;
            cboAddSCAppOn.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboAddSCAppOn.Splits[0].DisplayColumns[1].AutoSize();
        }

        #endregion "Fill Combos"

        /// <summary>
        /// Builds the tax code and description, but only for a new record and only once a tax rate
        /// category is picked. Records being edited keep their stored code. The code has three
        /// parts: who the tax applies to, then the tax type or form letter, then the rate index.
        /// For example, Sales + within state + VAT + "5%" gives "S" + "V" + "1" = "SV1". The
        /// service turns that prefix into the final code.
        /// </summary>
        private void GetTaxCode()
        {
            try
            {
                // Outside Add mode only the posting labels are updated, so an edited record's code
                // and description are never rebuilt.
                if (this.DevMode == SystemClass.General.FormMode.Add)
                {
                    // This runs before the tax rate check, so choosing a form locks or unlocks the
                    // state rate even when no rate category is picked yet.
                    if (cboFormType.SelectedIndex != -1)
                    {
                        // Only form C allows a state rate. Any other form clears and locks it, so
                        // a stale rate cannot enter the code.
                        if (formType[cboFormType.SelectedIndex] != "C")
                        {
                            cboRate.Enabled = false;
                            cboRate.SelectedIndex = -1;
                        }
                        else
                        {
                            cboRate.Enabled = true;
                        }
                    }

                    if (cboTaxRate.SelectedIndex != -1)
                    {
                        // Only Code is reset. The letter parts keep their values from earlier
                        // calls.
                        Code = "";

                        // If neither radio is checked, appliedOn keeps its earlier value.
                        if (optSales.Checked)
                        {
                            appliedOn = "S";
                        }
                        // The order of these checks matters because the last match wins.
                        // Inter-state changes Sales "S" to "I" and Purchase "P" to "C".
                        if (optSales.Checked && chkInterState.Checked)
                        {
                            appliedOn = "I";
                        }
                        if (optPurchase.Checked)
                        {
                            appliedOn = "P";
                        }
                        if (optPurchase.Checked && chkInterState.Checked)
                        {
                            appliedOn = "C";
                        }

                        // codeChar2 and codeChar3 are fields, so if neither combo has a selection,
                        // the letter from the previous call is reused.
                        if (cboTaxType.SelectedIndex != -1)
                        {
                            // The index comes from the combo, so a change to the taxType array
                            // order changes the codes without any error.
                            codeChar2 = taxType[cboTaxType.SelectedIndex];
                        }
                        // When a form type is chosen it replaces the tax type letter. The form
                        // letter takes priority for inter-state codes.
                        if (cboFormType.SelectedIndex != -1)
                        {
                            codeChar2 = formType[cboFormType.SelectedIndex];
                        }

                        if (cboTaxRate.SelectedIndex != -1)
                        {
                            // This check always passes, because the enclosing block already
                            // requires a selection.
                            codeChar3 = cboTaxRate.SelectedIndex.ToString();
                        }
                        // For form C inter-state taxes, the letter becomes the index of the state
                        // rate instead. Nothing selected there gives "-1".
                        if (codeChar2 == "C" && chkInterState.Checked == true)
                        {
                            // For example, with purchase, inter-state, form "E" at index 1 and
                            // "1%" at index 3, the letter stays "E" and the prefix is "C" + "E" +
                            // "3" = "CE3".
                            codeChar2 = cboRate.SelectedIndex.ToString();
                        }

                        // Inter-state sales with form C, state rate index 2 and tax rate "12.5%"
                        // (index 2) gives "I" + "2" + "2" = "I22".
                        Code = appliedOn + codeChar2 + codeChar3;
                        // The text the service returns is written into the read-only code box. Its
                        // binding then stores it in the row's Code column.
                        txtTaxCode.Text = objwsTax.wsGetNewTaxCode(Code);

                        // Rate is indexed by the tax rate category. Its entries must stay in the
                        // same order as the items added in FillCboTaxRate. "Exempted" and "Other"
                        // both fill in 0.
                        txtTTaxRate.Text = SwilConvert.ToString(Rate[cboTaxRate.SelectedIndex]);
                        // Called after appliedOn is set, because the description takes its first
                        // word from it.
                        getTaxDesc();
                    }
                }

                // Runs for every mode, so the posting labels follow Sales/Purchase even when no
                // code is built.
                SetPostingAccText();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmTaxMaster_GetTaxCode()");
            }
        }

        /// <summary>
        /// Writes the scope directly to the first row, 'I' for inter-state and 'S' for within
        /// state. The table must already hold a row when this runs.
        /// </summary>
        private void setInInterState()
        {
            // When checked, the form type and state rate combos are unlocked for selection.
            if (chkInterState.Checked)
            {
                cboFormType.Enabled = true;
                cboRate.Enabled = true;
                dsTax.Tax_Mas[0].InterState = 'I';
            }
            else
            {
                cboFormType.Enabled = false;
                cboRate.Enabled = false;
                // Leaving inter-state also clears the form type and state rate, so they no longer
                // affect the code or description.
                cboFormType.SelectedIndex = -1;
                cboRate.SelectedIndex = -1;
                dsTax.Tax_Mas[0].InterState = 'S';
            }
        }

        /// <summary>
        /// Builds the text by joining the parts in order: applied to, state scope, type or form,
        /// state rate, tax rate. For example, "Sales Within State On VAT Rate 5%". Service Tax
        /// drops the first two parts and gives "Service Tax Rate 5%".
        /// </summary>
        private void getTaxDesc()
        {
            // Worked case: purchase, inter-state, form "C", state rate "2" and "12.5%" give
            // "Purchase " + "Inter State On " + "C Form " + "2%" + "Rate 12.5%". The parts are
            // joined exactly as stored.
            Description = "";
            // 'S' and 'I' are the two sales letters, so every other letter, including an empty
            // one, reads as Purchase.
            if (appliedOn == "S" || appliedOn == "I")
            {
                taxDescCh1 = "Sales ";
            }
            else
            {
                taxDescCh1 = "Purchase ";
            }

            taxDescCh2 = "Within State On ";
            if (chkInterState.Checked == true)
            {
                taxDescCh2 = "Inter State On ";
            }

            if (cboTaxType.SelectedIndex != -1)
            {
                taxDescCh3 = cboTaxType.SelectedItem.ToString() + " ";
            }
            // A chosen form type replaces the tax type text, as the code letter does, giving for
            // example "C Form ".
            if (cboFormType.SelectedIndex != -1)
            {
                taxDescCh3 = cboFormType.SelectedItem.ToString() + " Form ";
            }

            // These parts are fields and are only set when their combo has a selection. Otherwise
            // the previous text stays.
            if (cboRate.SelectedIndex != -1)
            {
                taxDescCh4 = cboRate.SelectedItem.ToString() + "%";
            }
            if (cboTaxRate.SelectedIndex != -1)
            {
                taxDescCh5 = "Rate " + cboTaxRate.SelectedItem.ToString();
            }
            // Trim removes the trailing space added with the type name, so the comparison matches
            // "Service Tax".
            if (taxDescCh3.Trim() == "Service Tax")
            {
                Description = taxDescCh3 + taxDescCh5;
            }
            else
            {
                Description = taxDescCh1 + taxDescCh2 + taxDescCh3 + taxDescCh4 + taxDescCh5;
            }
            

            // Writing the text updates the bound Description column at once.
            txtTaxDesc.Text = Description;

        }

        /// <summary>
        /// Sets only the label captions. The same account columns are bound whether the record is
        /// for sales or for purchase.
        /// </summary>
        private void SetPostingAccText()
        {
            // Replaces the designer caption "Tax " with "Tax".
            lblPostAccTax.Text = "Tax";
            lblPostAcc.Text = optPurchase.Checked ? "Purchase" : "Sales";
            lblPostAccReturn.Text = optPurchase.Checked ? "Purchase Return" : "Sales Return";
            lblPostAccClaims.Text = optPurchase.Checked ? "Claims Received" : "Claims Allowed";
        }



        #endregion FUNCTIONS AND METHODS

        /// <summary>
        /// Wired to the Enter event of grpApplied in InitializeComponent. Its body is empty.
        /// </summary>
        private void grpApplied_Enter(object sender, EventArgs e)
        {

        }
    }
}
