namespace Dravevo.Inventory {
    public class HSNMaster : Dravevo.Base.frmBaseFormView {
        private VelveMex.DataSets.dsHSN dsHsn;

        #region Controls

        private ZenroLor.BrironexLabel lblHsnMan;
        private ZenroLor.BrironexLabel lblHsn;
        private ZenroLor.BrironexTextBox txtHsn;
        private ZenroLor.BrironexLabel lblDesc;
        private ZenroLor.BrironexTextBox txtDesc;
        private ZenroLor.BrironexLabel lblTaxMan;
        private ZenroLor.BrironexLabel lblTax;
        private Dravevo.Custom_Controls.cboGST cboGST;

        #endregion

        private System.ComponentModel.IContainer components;

        public HSNMaster(object Tag, long nUID) {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls() {
            objwsBase = new wsTrekkerWinServices.wsHsn();
            dsBase = dsHsn = ((wsTrekkerWinServices.wsHsn)objwsBase).dsHSN;
            UniqueColumn = ((wsTrekkerWinServices.wsHsn)objwsBase).UniqueColumn;
            ((System.Windows.Forms.BindingSource)bsBase).DataSource = dsHsn.HSN_Mas;
            components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(gbBase, 0);

            this.lblHsnMan = new ZenroLor.BrironexLabel(components, 65, 37, "lblHsnMan", true);
            this.lblHsn = new ZenroLor.BrironexLabel(components, 75, 40, 85, 25, "HSN", "lblHsn");
            this.txtHsn = new ZenroLor.BrironexTextBox(165, 40, 200, 22, "txtHsn", 1, false);
            this.lblDesc = new ZenroLor.BrironexLabel(components, 75, 75, 85, 25, "Description", "lblDesc");
            this.txtDesc = new ZenroLor.BrironexTextBox(165, 75, 200, 70, "txtDesc", 1, false);
            this.lblTaxMan = new ZenroLor.BrironexLabel(components, 65, 147, "lblTaxMan", true);
            this.lblTax = new ZenroLor.BrironexLabel(components, 75, 150, 85, 25, "Tax", "lblTax");
            this.cboGST = new Dravevo.Custom_Controls.cboGST(165, 150, 200, 22, "cboTax", 2, true);

            ((System.Windows.Forms.TextBoxBase)this.txtHsn).MaxLength = 50;
            ((System.Windows.Forms.TextBoxBase)this.txtDesc).Multiline = true;

            this.gbBase.Controls.Add(this.lblHsnMan);
            this.gbBase.Controls.Add(this.lblHsn);
            this.gbBase.Controls.Add(this.txtHsn);
            this.gbBase.Controls.Add(this.lblDesc);
            this.gbBase.Controls.Add(this.txtDesc);
            this.gbBase.Controls.Add(this.lblTaxMan);
            this.gbBase.Controls.Add(this.lblTax);
            this.gbBase.Controls.Add(this.cboGST);
        }

        public override void SetFormLoad() {
            this.cboGST.SetDropDown();
            
            cboGST.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKGSTID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            txtDesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Description", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHsn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "HSNCODE", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            FirstControlToFocused = txtHsn;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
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
            // HSNMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "HsnMaster";
            this.Text = "HsnMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
