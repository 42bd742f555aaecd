namespace Dravevo.Inventory
{
    public class ProdLocStockDtlMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private VelveMex.DataSets.dsProdLocStock dsProdLocStock;
        private ZenroLor.BrironexLabel lblProductMan;
        private ZenroLor.BrironexLabel lblProduct;
        private Dravevo.Custom_Controls.cboProduct cboProduct;
        private ZenroLor.BrironexLabel lblLocationMan;
        private ZenroLor.BrironexLabel lblLocation;
        private Dravevo.Custom_Controls.cboLocation cboLocation;
        private ZenroLor.BrironexLabel lblMinStock;
        private ZenroLor.BrironexTextBox txtMinStock;
        private ZenroLor.BrironexLabel lblMaxStock;
        private ZenroLor.BrironexTextBox txtMaxStock;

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
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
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
            // ProdLocStockDtlMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "ProdLocStockDtlMaster";
            this.Text = "Location Min/Max Stock";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ProdLocStockDtlMaster(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsProdLocStockDtl();
            dsBase = dsProdLocStock = ((wsTrekkerWinServices.wsProdLocStockDtl)objwsBase).dsProdLocStock;
            this.UniqueColumn = ((wsTrekkerWinServices.wsProdLocStockDtl)objwsBase).UniqueColumn;
            this.bsBase.DataSource = dsProdLocStock.ProdLocStock_Dtl;
            this.components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.lblProductMan = new ZenroLor.BrironexLabel(this.components, 65, 47, "lblProductMan", true);
            this.lblProduct = new ZenroLor.BrironexLabel(this.components, 75, 50, 80, 25, "Product", "lblProduct");
            this.cboProduct = new Dravevo.Custom_Controls.cboProduct(160, 50, 250, 22, "cboProduct", 0, true);

            this.lblLocationMan = new ZenroLor.BrironexLabel(this.components, 65, 82, "lblLocationMan", true);
            this.lblLocation = new ZenroLor.BrironexLabel(this.components, 75, 85, 80, 25, "Location", "lblLocation");
            this.cboLocation = new Dravevo.Custom_Controls.cboLocation(160, 85, 250, 22, "cboLocation", 1, true);

            this.lblMinStock = new ZenroLor.BrironexLabel(this.components, 75, 120, 80, 25, "Min Stock", "lblMinStock");
            this.txtMinStock = new ZenroLor.BrironexTextBox(160, 120, 250, 20, "txtMinStock", 2, true, true, 0, true);

            this.lblMaxStock = new ZenroLor.BrironexLabel(this.components, 75, 155, 80, 25, "Max Stock", "lblMaxStock");
            this.txtMaxStock = new ZenroLor.BrironexTextBox(160, 155, 250, 22, "txtMaxStock", 3, true, true, 0, true);

            this.gbBase.Controls.Add(this.lblLocationMan);
            this.gbBase.Controls.Add(this.lblLocation);
            this.gbBase.Controls.Add(this.lblMaxStock);
            this.gbBase.Controls.Add(this.txtMaxStock);
            this.gbBase.Controls.Add(this.cboLocation);
            this.gbBase.Controls.Add(this.lblMinStock);
            this.gbBase.Controls.Add(this.txtMinStock);
            this.gbBase.Controls.Add(this.lblProductMan);
            this.gbBase.Controls.Add(this.lblProduct);
            this.gbBase.Controls.Add(this.cboProduct);
        }

        public override void SetFormLoad()
        {
            this.cboProduct.SetDropDown();
            this.cboLocation.SetDropDown();
            this.txtMinStock.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "LocMinStock", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMaxStock.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "LocMaxStock", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboProduct.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKProdID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboLocation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FkLocationID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.FirstControlToFocused = this.cboProduct;
        }
    }
}
