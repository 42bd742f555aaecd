namespace Dravevo.CommonUI
{
    public class PackingMaster : Dravevo.Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsPacking dsPacking;

        private global::ZenroLor.BrironexLabel lblProductMan;
        private global::ZenroLor.BrironexLabel lblProduct;
        private global::Dravevo.Custom_Controls.cboProductName cboProduct;
        private global::ZenroLor.BrironexCheckBox chkWarnForLoos;
        private global::ZenroLor.BrironexLabel lblPackingProductMan;
        private global::ZenroLor.BrironexLabel lblPackingProduct;
        private global::Dravevo.Custom_Controls.cboProduct cboPackProduct;
		/// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PackingMaster(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        /// <summary>
        /// Creates the Controls for this Form
        /// </summary>
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsPackingMaster();
            dsBase = dsPacking = ((wsTrekkerWinServices.wsPackingMaster)objwsBase).dsPacking;

            UniqueColumn = ((wsTrekkerWinServices.wsMaster)objwsBase).UniqueColumn;
            bsBase = new global::ZenroLor.BrironexBindingSource();
            ((System.Windows.Forms.BindingSource)(bsBase)).DataSource = dsPacking.Packing_Mas;

            components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.lblProductMan = new global::ZenroLor.BrironexLabel(this.components, 65, 57, "lblProductMan", true);
            //
            // lblProduct
            // 
            this.lblProduct = new ZenroLor.BrironexLabel(this.components,
                                                                                    75, 60, 80, 25,
                                                                                    "Product", "lblProduct");
			// 
			// cboProduct
			//
			this.cboProduct = new Dravevo.Custom_Controls.cboProductName(205, 60, 200, 22, "cboProd", 0, true);
            
            this.lblPackingProductMan = new global::ZenroLor.BrironexLabel(this.components, 65, 92, 
                                                                            "lblPackingProductMan", true);
            //
            // lblPackingProduct
            // 
            this.lblPackingProduct = new ZenroLor.BrironexLabel(this.components,
                                                                75, 95, 125, 25,
                                                                "Packing Product", "lblPackingProduct");
			// 
			// cboPackProduct
			//
			this.cboPackProduct = new Dravevo.Custom_Controls.cboProduct(205, 95, 200, 22, "cboProduct", 1, true);
			//
			// chkWarnForLoos
			//
			this.chkWarnForLoos = new ZenroLor.BrironexCheckBox(this.components,
															 78, 130,
															 200, 25,
															  "chkWarnForLoos", "Warn For Loose", 2, true);

            this.gbBase.Controls.Add(this.lblProductMan);
            this.gbBase.Controls.Add(this.lblProduct);
            this.gbBase.Controls.Add(this.cboProduct);
            this.gbBase.Controls.Add(this.lblPackingProductMan);
            this.gbBase.Controls.Add(this.lblPackingProduct);
            this.gbBase.Controls.Add(this.cboPackProduct);
            this.gbBase.Controls.Add(this.chkWarnForLoos);
        }

        /// <summary>
        /// Set All the FormLoad related Data.
        /// </summary>
        public override void SetFormLoad()
        {
            this.cboPackProduct.SetDropDown();
            this.cboProduct.SetDropDown();
            this.chkWarnForLoos.DataBindings.Add(new System.Windows.Forms.Binding("Checked",
                                                      bsBase, "WarningFlag", false,
                                                      System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                                      ""));
            this.cboPackProduct.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue",
                                                                    bsBase, "FKProdID", false,
                                                                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                                                    ""));
            this.cboProduct.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue",
                                                                    bsBase, "Product", false,
                                                                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                                                    ""));

            this.cboPackProduct.TrnDate = System.DateTime.Now;
            this.FirstControlToFocused = this.cboProduct;
        }
        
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
            // PackingMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "PackingMaster";
            this.Text = "Packing Master";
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
