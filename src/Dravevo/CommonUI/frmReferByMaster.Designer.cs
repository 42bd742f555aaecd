namespace Dravevo.CommonUI
{
    public partial class frmReferByMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZenroLor.BrironexTrueDbGridNew dgReferBy;
        private ZenroLor.BrironexTabControl tabReferBy;
        private System.Windows.Forms.TabPage tpReferBy;
        private System.Windows.Forms.TabPage tpTarget;
        private ZenroLor.BrironexTrueDbGridNew dgTarget;
        private ZenroLor.BrironexDropDown ddBasis;
        private ZenroLor.BrironexDropDown ddQtyUnit;
        private ZenroLor.BrironexDropDown ddValueType;
        private Dravevo.Custom_Controls.cboUnit cboUnit;
        private ZenroLor.BrironexDropDown ddTarget;
        private ZenroLor.BrironexTabControl tabReferByHeader;
        private System.Windows.Forms.TabPage tpReferral;
        private System.Windows.Forms.TabPage tpTargetsheet;
        private Dravevo.Custom_Controls.ddProductList ddProduct;
        private ZenroLor.BrironexDropDown ddMktGroup;
        private Dravevo.Custom_Controls.ddProductCategory ddProductCatg;
        private Dravevo.Custom_Controls.ddProductCategory ddRestrictedProdCatg;
        private ZenroLor.BrironexButton btnTargetSheet;
        private ZenroLor.BrironexGroupBox gbTargetSheet;
        private ZenroLor.BrironexRadioButton optAreaAllocation;
        private ZenroLor.BrironexRadioButton optSalesInvoice;
        private ZenroLor.BrironexRadioButton optCustomer;
        private ZenroLor.BrironexLabel lblTargetValueBasis;
        private ZenroLor.BrironexComboBox cboTargetValueBasis;
        private System.Windows.Forms.TabPage tpRestrictedProdGatg;
        private ZenroLor.BrironexTrueDbGridNew dgProdCatg;
        private ZenroLor.BrironexLabel lblReferByPD;
        private Dravevo.Custom_Controls.cboReferBy cboReferByPD;
        private ZenroLor.BrironexLabel lblWebsite;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private ZenroLor.BrironexTextBox txtWebsite;
        private Dravevo.Custom_Controls.cboStation cboStation;
        private ZenroLor.BrironexTextBox txtEmail;
        private ZenroLor.BrironexLabel lblEmail;
        private ZenroLor.BrironexRichTextBox txtAdd;
        private ZenroLor.BrironexLabel lblFax;
        private ZenroLor.BrironexTextBox txtFax;
        private ZenroLor.BrironexLabel lblLocality;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private ZenroLor.BrironexLabel lblCategory;
        private ZenroLor.BrironexTextBox txtCategory;
        private ZenroLor.BrironexTextBox txtRateHike;
        private ZenroLor.BrironexLabel lblRateHike;
        private ZenroLor.BrironexTextBox txtPincode;
        private ZenroLor.BrironexLabel lblPincode;
        private ZenroLor.BrironexLabel lblStation;
        private ZenroLor.BrironexLabel lblWedDate;
        private ZenroLor.BrironexLabel lblDOB;
        private ZenroLor.BrironexLabel lblPhone2;
        private ZenroLor.BrironexLabel lblPhone1;
        private ZenroLor.BrironexLabel lblRegNo;
        private ZenroLor.BrironexLabel lblAddress1;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexDateTimePicker dtpWedDate;
        private ZenroLor.BrironexDateTimePicker dtpDOB;
        private ZenroLor.BrironexTextBox txtPhone2;
        private ZenroLor.BrironexTextBox txtPhone1;
        private ZenroLor.BrironexTextBox txtRegNo;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexTextBox txtName;
        private ZenroLor.BrironexLabel lblParty;
        private wsTrekkerWinServices.wsReferBy objReferBy;
        private wsTrekkerWinServices.wsGeneralService objwsGeneral;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexRadioButton rbCustomer;
        private ZenroLor.BrironexRadioButton rbVendor;
        private ZenroLor.BrironexGroupBox gbReferByFor;
        private Dravevo.Custom_Controls.cboCustomer cboCust;
        private Dravevo.Custom_Controls.cboVendor cboVend;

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
    }
}
