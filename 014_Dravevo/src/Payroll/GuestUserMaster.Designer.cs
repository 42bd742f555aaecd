namespace Dravevo.Payroll {
    partial class GuestUserMaster {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VelveMex.DataSets.dsGuestUser dsGuestUser;
        private ZenroLor.SwilLabel lblPrefixMan;
        private ZenroLor.SwilLabel lblMName;
        private Dravevo.Custom_Controls.cboPrefix cboPrefix;
        private ZenroLor.SwilLabel lblPrefix;
        private ZenroLor.SwilTextBox txtFName;
        private ZenroLor.SwilLabel lblFNameMan;
        private ZenroLor.SwilLabel lblFName;
        private ZenroLor.SwilTextBox txtMName;
        private ZenroLor.SwilTextBox txtLName;
        private ZenroLor.SwilLabel lblLName;
        private ZenroLor.SwilTextBox txtName;
        private ZenroLor.SwilLabel lblName;
        private ZenroLor.SwilRichTextBox txtAddress;
        private ZenroLor.SwilLabel lblAddress;
        private Dravevo.Custom_Controls.cboStation cboStation;
        private ZenroLor.SwilLabel lblStation;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private ZenroLor.SwilLabel lblLocality;
        private ZenroLor.SwilTextBox txtMobile;
        private ZenroLor.SwilLabel lblMobile;
        private ZenroLor.SwilTextBox txtPhone;
        private ZenroLor.SwilLabel lblPhone;
        private ZenroLor.SwilTextBox txtFax;
        private ZenroLor.SwilLabel lblFax;
        private ZenroLor.SwilTextBox txtPincode;
        private ZenroLor.SwilLabel lblPincode;
        private Dravevo.Custom_Controls.cboMarketing cboCompany;
        private ZenroLor.SwilLabel lblCompanyMan;
        private ZenroLor.SwilLabel lblCompany;
        private ZenroLor.SwilTextBox txtEmail;
        private ZenroLor.SwilLabel lblEmail;
        private ZenroLor.SwilLabel lblDOJMan;
        private ZenroLor.SwilLabel lblDOJ;
        private ZenroLor.SwilDateTimePicker dtpDOJ;
        private ZenroLor.SwilGroupBox gbStatus;
        private ZenroLor.SwilRadioButton rbDiscontinue;
        private ZenroLor.SwilRadioButton rbcontinue;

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
