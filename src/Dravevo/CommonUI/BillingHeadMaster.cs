/*
 * Provides a data-entry form for one billing head record, editing the BillingHead_Mas table of the
 * dataset exposed by a wsBillingHeadMaster service object. The constructor applies the designer
 * layout, stores Tag and nUID and calls CreateControls. CreateControls connects the service,
 * dataset, unique column and binding source, then lays out a name box, five combos, a rate box and
 * two check boxes in gbBase. SetFormLoad must come after this: it prepares each combo and then
 * binds all nine inputs to their columns through bsBase, so each edit is written to the current
 * row as its property changes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.CommonUI
{
    public class BillingHeadMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Created in CreateControls and handed only to the labels; the check boxes, combos and
        /// text boxes are freed as child controls of gbBase.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the same dataset instance as dsBase once CreateControls runs.
        /// </summary>
        private VelveMex.DataSets.dsBillingHead dsBillingHead;
        private BrironexTextBox txtBillingHead;
        private Custom_Controls.cboTaxCalcMethod cboTaxCalcMethod;
        private Custom_Controls.cboAccount cboAccount;
        private BrironexLabel lblTaxCalMethod;
        private BrironexLabel lblAccountMan;
        private BrironexLabel lblAccount;
        private BrironexLabel lblBillingHeadMan;
        private BrironexLabel lblBillingHead;
        private Custom_Controls.cboTaxCode cboTaxcode;
        private BrironexLabel lblTaxCode;
        private Custom_Controls.cboRateOn cboRateon;
        private BrironexLabel lblRateOn;
        private BrironexTextBox txtRate;
        private BrironexLabel lblRate;
        private Custom_Controls.cboAddLess cboAddLess;
        private BrironexLabel lblAddLess;
        private BrironexCheckBox chkRoundOFF;
        private BrironexCheckBox chkShowInRpt;

                        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null if CreateControls was never reached, so the null check keeps
            // Dispose from failing in that case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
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
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(480, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(480, 450);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // BillingHeadMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 450);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "BillingHeadMaster";
            this.Text = "BillingHeadMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

            /// <summary>
            /// InitializeComponent sizes gbBase to 480 by 450, which is taller than the other
            /// masters, to fit nine input rows before CreateControls fills it.
            /// </summary>
            public BillingHeadMaster(object Tag,long nUID)
            {
                this.InitializeComponent();
                this.Tag = Tag;
                this.nUID = nUID;
                this.CreateControls();
            }
            /// <summary>
            /// Rows are spaced 27 pixels apart, from y 40 to y 202, and both check boxes share the
            /// last row at y 229. All inputs start at x 168 and are 160 wide.
            /// </summary>
            public override void CreateControls()
            {
                this.objwsBase = new wsTrekkerWinServices.wsBillingHeadMaster();
                // The chained assignment makes the base form's dsBase and this form's
                // dsBillingHead the same object, so rows that the base saves or loads are the rows
                // bound here.
                this.dsBase = this.dsBillingHead = ((wsTrekkerWinServices.wsBillingHeadMaster)this.objwsBase).dsBillingHead;
                // Takes the unique column name from the service object through its wsMaster view.
                this.UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsBillingHeadMaster)this.objwsBase)).UniqueColumn;
                ((BindingSource)this.bsBase).DataSource = this.dsBillingHead.BillingHead_Mas;

                this.components = new System.ComponentModel.Container();
                // Moves gbBase to z-order index 0, the front, so its child controls are not
                // covered.
                this.Controls.SetChildIndex(this.gbBase, 0);
                // This label sits at x 5, ten pixels left of its caption at x 15; the Account row
                // repeats this offset.
                this.lblBillingHeadMan = new BrironexLabel(this.components, 5, 37, "lblBillingHeadMan", true);
                this.lblBillingHead = new BrironexLabel(this.components, 15, 40, 93, 25, "Billing Head", "lblBillingHead");
                this.txtBillingHead = new BrironexTextBox(168, 40, 160, 22, "txtBillingHead", 1, false);
                // Billing head names are capped at 100 characters.
                this.txtBillingHead.MaxLength = 100;
                this.lblAccountMan = new BrironexLabel(this.components, 5, 64, "lblAccountMan", true);
                this.lblAccount = new BrironexLabel(this.components, 15, 67, 63, 25, "Account", "lblAccount");
                this.cboAccount = new Custom_Controls.cboAccount(168, 67, 160, 23, "cboAccount", 2, true);
                // This caption starts at x 12 and is 162 wide, so it reaches x 174 and overlaps
                // the combo at x 168 by six pixels.
                this.lblTaxCalMethod = new BrironexLabel(this.components, 12,94, 162, 25, "Tax Calc Method", "lblTaxCalMethod");
                this.cboTaxCalcMethod = new Custom_Controls.cboTaxCalcMethod(168, 94, 160, 23, "cboTaxCalcMethod", 3, true);
                this.lblTaxCode = new BrironexLabel(this.components, 15, 121, 75, 25, "Tax Code", "lblTaxCode");
                this.cboTaxcode = new Custom_Controls.cboTaxCode(168, 121, 160, 23, "cboTaxcode", 4, true);
                this.lblAddLess = new BrironexLabel(this.components, 15,148, 69, 25, "AddLess", "lblAddLess");
                this.cboAddLess = new Custom_Controls.cboAddLess(168,148, 160, 23, "cboAddLess", 5, true);
                this.lblRate = new BrironexLabel(this.components, 15, 175, 60, 25, "Rate", "lblRate");
                // The rate box receives SystemClass.General.gblintAmountRoundOfFactor, the same
                // global value the currency amount boxes use.
                this.txtRate = new BrironexTextBox(168, 175, 160, 22, "txtRate", 6, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
                this.lblRateOn = new BrironexLabel(this.components, 15, 202, 91, 25, "Rate In", "lblRateOn");
                this.cboRateon = new Custom_Controls.cboRateOn(168, 202, 160, 23, "cboRateon", 7, true);
                // The control's Name string is "chkRoundof", not the field name chkRoundOFF, so
                // any lookup by name must use that spelling.
                this.chkRoundOFF = new BrironexCheckBox(20, 229, 87, 25, "chkRoundof", "RoundOff", 8, true);
                // The caption reads "Show Detail In Report", but SetFormLoad binds this box to the
                // ShowAsColumn column.
                this.chkShowInRpt = new BrironexCheckBox(150, 229, 87, 25, "chkShowInRpt", "Show Detail In Report", 9, true);
                
                
                ((Control)gbBase).Controls.Add(this.txtBillingHead);
                ((Control)gbBase).Controls.Add(this.chkRoundOFF);
                ((Control)gbBase).Controls.Add(this.chkShowInRpt);

                ((Control)gbBase).Controls.Add(this.cboRateon);
                ((Control)gbBase).Controls.Add(this.lblRateOn);
                ((Control)gbBase).Controls.Add(this.txtRate);
                ((Control)gbBase).Controls.Add(this.lblRate);
                ((Control)gbBase).Controls.Add(this.cboAddLess);
                ((Control)gbBase).Controls.Add(this.lblAddLess);
                ((Control)gbBase).Controls.Add(this.cboTaxcode);
                ((Control)gbBase).Controls.Add(this.lblTaxCode);
                ((Control)gbBase).Controls.Add(this.cboTaxCalcMethod);
                ((Control)gbBase).Controls.Add(this.cboAccount);

                ((Control)gbBase).Controls.Add(this.lblAccountMan);
                ((Control)gbBase).Controls.Add(this.lblTaxCalMethod);
                ((Control)gbBase).Controls.Add(this.lblAccount);
                ((Control)gbBase).Controls.Add(this.lblBillingHeadMan);
                ((Control)gbBase).Controls.Add(this.lblBillingHead);



            }
            /// <summary>
            /// The five SetDropDown calls run before any binding is added, so each combo is
            /// prepared before its SelectedValue is tied to a column. Each binding uses the "" null
            /// value, which is displayed when a column holds DBNull.
            /// </summary>
            public override void SetFormLoad()
            {
                this.cboAccount.SetDropDown();
                this.cboTaxCalcMethod.SetDropDown();
                this.cboTaxcode.SetDropDown();
                this.cboAddLess.SetDropDown();
                this.cboRateon.SetDropDown();

                // Data Binding Code....
                ((TextBox)this.txtBillingHead).DataBindings.Add(new Binding("Text", (object)this.bsBase, "BillingHead", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((TextBox)this.txtRate).DataBindings.Add(new Binding("Text", (object)this.bsBase, "PerRate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((ComboBox)this.cboAccount).DataBindings.Add(new Binding("SelectedValue", (object)this.bsBase, "FKAccountID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((ComboBox)this.cboTaxCalcMethod).DataBindings.Add(new Binding("SelectedValue", (object)this.bsBase, "TaxCalcMethod", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((ComboBox)this.cboTaxcode).DataBindings.Add(new Binding("SelectedValue", (object)this.bsBase, "FKTaxID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((ComboBox)this.cboAddLess).DataBindings.Add(new Binding("SelectedValue", (object)this.bsBase, "AddLess", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((ComboBox)this.cboRateon).DataBindings.Add(new Binding("SelectedValue", (object)this.bsBase, "PerRateOn", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((CheckBox)this.chkRoundOFF).DataBindings.Add(new Binding("Checked", (object)this.bsBase, "RoundOff", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((CheckBox)this.chkShowInRpt).DataBindings.Add(new Binding("Checked", (object)this.bsBase, "ShowAsColumn", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                // Names the control that the base form should focus first.
                this.FirstControlToFocused = this.txtBillingHead;

            }
        }
    }
