namespace Dravevo.CommonUI
{
    partial class BranchMaster
    {
        private VelveMex.DataSets.dsBranch dsBranch;
        private System.Windows.Forms.FolderBrowserDialog dlgEDIPath;
        private ZenroLor.BrironexLabel lblBranchMan;
        private ZenroLor.BrironexLabel lblBranch;
        private ZenroLor.BrironexTextBox txtBranch;
        private ZenroLor.BrironexLabel lblNoMan;
        private ZenroLor.BrironexLabel lblNo;
        private ZenroLor.BrironexTextBox txtNo;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexButton btnAlias;
        private ZenroLor.BrironexLabel lblAddress;
        private ZenroLor.BrironexRichTextBox txtAddress;
        private ZenroLor.BrironexLabel lblStation;
        private Custom_Controls.cboStation cboStation;
        private ZenroLor.BrironexLabel lblLocality;
        private Custom_Controls.cboLocality cboLocality;
        private ZenroLor.BrironexLabel lblPincode;
        private ZenroLor.BrironexTextBox txtPincode;
        private ZenroLor.BrironexLabel lblFax;
        private ZenroLor.BrironexTextBox txtFax;
        private ZenroLor.BrironexLabel lblPhone;
        private ZenroLor.BrironexTextBox txtPhone;
        private ZenroLor.BrironexLabel lblMobile;
        private ZenroLor.BrironexTextBox txtMobile;
        private ZenroLor.BrironexLabel lblEDILOC1;
        private ZenroLor.BrironexTextBox txtEDILOC1;
        private ZenroLor.BrironexLabel lblEDILOC2;
        private ZenroLor.BrironexTextBox txtEDILOC2;
        private ZenroLor.BrironexButton btnEDILOC1;
        private ZenroLor.BrironexButton btnEDILOC2;
        private ZenroLor.BrironexLabel lblLocation;
        private Custom_Controls.cboLocation cboNonSalLocation;
        private ZenroLor.BrironexLabel lblSupp;
        private Custom_Controls.cboVendor cboSupplier;
        private ZenroLor.BrironexLabel lblCust;
        private Custom_Controls.cboCustomer cboCustumer;
        private ZenroLor.BrironexLabel lblPasswordMan;
        private ZenroLor.BrironexLabel lblPassword;
        private ZenroLor.BrironexTextBox txtPassword;
        private ZenroLor.BrironexLabel lblEmail;
        private ZenroLor.BrironexTextBox txtEmail;
        private ZenroLor.BrironexLabel lblWebSite;
        private ZenroLor.BrironexTextBox txtWebSite;
        private ZenroLor.BrironexLabel lblContactPerson;
        private ZenroLor.BrironexTextBox txtContactPerson;
        private User_Controls.UCLicenceDetail ucLicence;
        private ZenroLor.BrironexLabel lblHoldLocation;
        private Custom_Controls.cboLocation cboHoldSalLocation;
        private System.ComponentModel.IContainer components;
    }
}
