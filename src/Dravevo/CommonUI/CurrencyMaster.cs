/*
 * Provides a data-entry form for one currency record, editing the Currency_Mas table of the
 * dataset provided by a wsCurrency service object. The constructor runs the designer layout,
 * stores Tag and nUID, then calls CreateControls. CreateControls sets up the service, dataset,
 * unique column and binding source, and places four labelled text boxes in gbBase. SetFormLoad
 * binds them to the Currency, Sign, ExchangeRate and Stock columns through bsBase. It has no
 * combos to prepare, so it only adds bindings and sets the first focus.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.CommonUI
{
    public class CurrencyMaster : Dravevo.Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsCurrency dsCurrency;
        private BrironexLabel lblCurrencyMan;
        private BrironexLabel lblCurrency;
        private BrironexTextBox txtCurrency;
        private BrironexLabel lblSign;
        private BrironexTextBox txtSign;
        private BrironexLabel lblExchangeRate;
        private BrironexTextBox txtExchangeRate;
        private BrironexLabel lblStock;
        private BrironexTextBox txtStock;

        /// <summary>
        /// Assigned in CreateControls; only the labels are placed in it, while the text boxes are
        /// disposed as children of gbBase.
        /// </summary>
        private System.ComponentModel.IContainer components;

            /// <summary>
            /// InitializeComponent runs before CreateControls so the form and gbBase already have
            /// their 480 by 370 size when the controls are added.
            /// </summary>
            public CurrencyMaster(object Tag,long nUID)
            {
                this.InitializeComponent();
                this.Tag = Tag;
                this.nUID = nUID;
                this.CreateControls();
            }
            public override void CreateControls()
            {
                this.objwsBase = new wsTrekkerWinServices.wsCurrency();
                // dsBase and dsCurrency end up as one dataset object shared by the base form and
                // this form.
                this.dsBase = this.dsCurrency = ((wsTrekkerWinServices.wsCurrency)this.objwsBase).dsCurrency;
                // Obtains the unique column from the service object, viewed as wsMaster.
                this.UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsCurrency)this.objwsBase)).UniqueColumn;
                ((BindingSource)this.bsBase).DataSource = this.dsCurrency.Currency_Mas;
                this.components = new System.ComponentModel.Container();
                // Index 0 places gbBase at the front of the form's z-order.
                this.Controls.SetChildIndex(this.gbBase, 0);
                this.lblCurrencyMan = new BrironexLabel(this.components, 65, 47, "lblCurrencyMan", true);
                this.lblCurrency = new BrironexLabel(this.components, 75, 50, 80, 25, "Currency", "lblCurrency");
                // Each input row is 35 pixels below the last, from y 50 to y 155, with captions at
                // x 75 and boxes at x 195.
                this.txtCurrency = new BrironexTextBox(195, 50, 200, 22, "txtCurrency", 0, true, false, 0, true);
                this.txtCurrency.MaxLength = 50;

                this.lblSign = new BrironexLabel(this.components, 75, 85, 80, 25, "Sign", "lblSign");
                this.txtSign = new BrironexTextBox(195, 85, 200, 22, "txtSign", 1, true, false, 0, true);
                // A sign is limited to 10 characters, against 50 for the currency name.
                this.txtSign.MaxLength = 10;


                this.lblExchangeRate = new BrironexLabel(this.components, 75, 120, 120, 25, "Exchange Rate", "lblExchangeRate");
                // Both numeric boxes receive SystemClass.General.gblintAmountRoundOfFactor.
                // Exchange rate sets no MaxLength, while Stock is capped at 10 characters.
                this.txtExchangeRate = new BrironexTextBox(195, 120 , 200, 22, "txtExchangeRate", 2, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

                this.lblStock = new BrironexLabel(this.components, 75, 155, 100, 25, "Stock", "lblStock");
                this.txtStock = new BrironexTextBox(195,155 , 200, 22, "txtStock", 3, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
                this.txtStock.MaxLength = 10;

                ((Control)gbBase).Controls.Add( this.lblCurrencyMan);
                ((Control)gbBase).Controls.Add(this.lblCurrency);
                ((Control)gbBase).Controls.Add(this.txtCurrency);
                ((Control)gbBase).Controls.Add(this.lblSign);
                ((Control)gbBase).Controls.Add(this.txtSign);
                ((Control)gbBase).Controls.Add(this.lblExchangeRate);
                ((Control)gbBase).Controls.Add(this.txtExchangeRate);
                ((Control)gbBase).Controls.Add(this.lblStock);
                ((Control)gbBase).Controls.Add(this.txtStock);



            }
            /// <summary>
            /// The bindings use OnPropertyChanged, so typed text is pushed into the current
            /// Currency_Mas row as it changes. The "" null value is shown for DBNull columns.
            /// </summary>
            public override void SetFormLoad()
            {
                ((TextBox)this.txtCurrency).DataBindings.Add(new Binding("Text", (object)this.bsBase, "Currency", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((TextBox)this.txtSign).DataBindings.Add(new Binding("Text", (object)this.bsBase, "Sign", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((TextBox)this.txtExchangeRate).DataBindings.Add(new Binding("Text", (object)this.bsBase, "ExchangeRate", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((TextBox)this.txtStock).DataBindings.Add(new Binding("Text", (object)this.bsBase, "Stock", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                // Marks the currency name box as the control that the base form focuses first.
                this.FirstControlToFocused = this.txtCurrency;

            }

            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
        {
            // components is null if CreateControls did not run, so Dispose only releases the
            // container when it exists.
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
            this.gbBase.Size = new System.Drawing.Size(480, 370);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // CurrencyMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "CurrencyMaster";
            this.Text = "Currency Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
