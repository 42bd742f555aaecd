namespace Dravevo.CommonUI
{
    public partial class frmReferByMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZenroLor.SwilTrueDbGridNew dgReferBy;
        private ZenroLor.SwilTabControl tabReferBy;
        private System.Windows.Forms.TabPage tpReferBy;
        private System.Windows.Forms.TabPage tpTarget;
        private ZenroLor.SwilTrueDbGridNew dgTarget;
        private ZenroLor.SwilDropDown ddBasis;
        private ZenroLor.SwilDropDown ddQtyUnit;
        private ZenroLor.SwilDropDown ddValueType;
        private Dravevo.Custom_Controls.cboUnit cboUnit;
        private ZenroLor.SwilDropDown ddTarget;
        private ZenroLor.SwilTabControl tabReferByHeader;
        private System.Windows.Forms.TabPage tpReferral;
        private System.Windows.Forms.TabPage tpTargetsheet;
        private Dravevo.Custom_Controls.ddProductList ddProduct;
        private ZenroLor.SwilDropDown ddMktGroup;
        private Dravevo.Custom_Controls.ddProductCatg ddProductCatg;
        private Dravevo.Custom_Controls.ddProductCategory ddRestrictedProdCatg;
        private ZenroLor.SwilButton btnTargetSheet;
        private ZenroLor.SwilGroupBox gbTargetSheet;
        private ZenroLor.SwilRadioButton optAreaAllocation;
        private ZenroLor.SwilRadioButton optSalesInvoice;
        private ZenroLor.SwilRadioButton optCustomer;
        private ZenroLor.SwilLabel lblTargetValueBasis;
        private ZenroLor.SwilComboBox cboTargetValueBasis;
        private System.Windows.Forms.TabPage tpRestrictedProdGatg;
        private ZenroLor.SwilTrueDbGridNew dgProdCatg;
        private ZenroLor.SwilLabel lblReferByPD;
        private Dravevo.Custom_Controls.cboReferBy cboReferByPD;
        private ZenroLor.SwilLabel lblWebsite;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private ZenroLor.SwilTextBox txtWebsite;
        private Dravevo.Custom_Controls.cboStation cboStation;
        private ZenroLor.SwilTextBox txtEmail;
        private ZenroLor.SwilLabel lblEmail;
        private ZenroLor.SwilRichTextBox txtAdd;
        private ZenroLor.SwilLabel lblFax;
        private ZenroLor.SwilTextBox txtFax;
        private ZenroLor.SwilLabel lblLocality;
        private ZenroLor.SwilButton btnAutoGenerate;
        private ZenroLor.SwilLabel lblCategory;
        private ZenroLor.SwilTextBox txtCategory;
        private ZenroLor.SwilTextBox txtRateHike;
        private ZenroLor.SwilLabel lblRateHike;
        private ZenroLor.SwilTextBox txtPincode;
        private ZenroLor.SwilLabel lblPincode;
        private ZenroLor.SwilLabel lblStation;
        private ZenroLor.SwilLabel lblWedDate;
        private ZenroLor.SwilLabel lblDOB;
        private ZenroLor.SwilLabel lblPhone2;
        private ZenroLor.SwilLabel lblPhone1;
        private ZenroLor.SwilLabel lblRegNo;
        private ZenroLor.SwilLabel lblAddress1;
        private ZenroLor.SwilLabel lblAlias;
        private ZenroLor.SwilLabel lblName;
        private ZenroLor.SwilDateTimePicker dtpWedDate;
        private ZenroLor.SwilDateTimePicker dtpDOB;
        private ZenroLor.SwilTextBox txtPhone2;
        private ZenroLor.SwilTextBox txtPhone1;
        private ZenroLor.SwilTextBox txtRegNo;
        private ZenroLor.SwilTextBox txtAlias;
        private ZenroLor.SwilTextBox txtName;
        private ZenroLor.SwilLabel lblParty;
        private wsTrekkerWinServices.wsReferBy objReferBy;
        private wsTrekkerWinServices.wsGeneralService objwsGeneral;
        private ZenroLor.SwilDateTimePicker dtpFromDate;
        private ZenroLor.SwilDateTimePicker dtpToDate;
        private ZenroLor.SwilRadioButton rbCustomer;
        private ZenroLor.SwilRadioButton rbVendor;
        private ZenroLor.SwilGroupBox gbReferByFor;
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
