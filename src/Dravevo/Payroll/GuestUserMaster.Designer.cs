namespace Dravevo.Payroll {
    partial class GuestUserMaster {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VelveMex.DataSets.dsGuestUser dsGuestUser;
        private ZenroLor.BrironexLabel lblPrefixMan;
        private ZenroLor.BrironexLabel lblMName;
        private Dravevo.Custom_Controls.cboPrefix cboPrefix;
        private ZenroLor.BrironexLabel lblPrefix;
        private ZenroLor.BrironexTextBox txtFName;
        private ZenroLor.BrironexLabel lblFNameMan;
        private ZenroLor.BrironexLabel lblFName;
        private ZenroLor.BrironexTextBox txtMName;
        private ZenroLor.BrironexTextBox txtLName;
        private ZenroLor.BrironexLabel lblLName;
        private ZenroLor.BrironexTextBox txtName;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexRichTextBox txtAddress;
        private ZenroLor.BrironexLabel lblAddress;
        private Dravevo.Custom_Controls.cboStation cboStation;
        private ZenroLor.BrironexLabel lblStation;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private ZenroLor.BrironexLabel lblLocality;
        private ZenroLor.BrironexTextBox txtMobile;
        private ZenroLor.BrironexLabel lblMobile;
        private ZenroLor.BrironexTextBox txtPhone;
        private ZenroLor.BrironexLabel lblPhone;
        private ZenroLor.BrironexTextBox txtFax;
        private ZenroLor.BrironexLabel lblFax;
        private ZenroLor.BrironexTextBox txtPincode;
        private ZenroLor.BrironexLabel lblPincode;
        private Dravevo.Custom_Controls.cboMarketing cboCompany;
        private ZenroLor.BrironexLabel lblCompanyMan;
        private ZenroLor.BrironexLabel lblCompany;
        private ZenroLor.BrironexTextBox txtEmail;
        private ZenroLor.BrironexLabel lblEmail;
        private ZenroLor.BrironexLabel lblDOJMan;
        private ZenroLor.BrironexLabel lblDOJ;
        private ZenroLor.BrironexDateTimePicker dtpDOJ;
        private ZenroLor.BrironexGroupBox gbStatus;
        private ZenroLor.BrironexRadioButton rbDiscontinue;
        private ZenroLor.BrironexRadioButton rbcontinue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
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
            this.rbnBase.Size = new System.Drawing.Size(532, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(532, 500);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // GuestUserMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(532, 500);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "GuestUserMaster";
            this.Text = "Guest User Master";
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
