namespace Dravevo.Utilities
{
    partial class frmQueryCreate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmQueryCreate";
            this.Text = "Create Query";
        }

        #endregion

        private ZenroLor.SwilGroupBox grpQueryDetail;
        private ZenroLor.SwilTextBox txtQueryName;
        private ZenroLor.SwilGroupBox grpHelp;
        private ZenroLor.SwilGroupBox grpFilter;
        private ZenroLor.SwilLabel lblQuery;
        private ZenroLor.SwilLabel lblQueryName;
        private ZenroLor.SwilLabel lblMandatory;
        private ZenroLor.SwilGroupBox grpResult;
        private ZenroLor.SwilFlexGrid dgResult;
        private ZenroLor.SwilRichTextBox rtbQueries;
        private Dravevo.Custom_Controls.cboColumns cboColumns;
        private Dravevo.Custom_Controls.cboTable cbotable;
        private ZenroLor.SwilLabel lblColumn;
        private ZenroLor.SwilLabel lblTable;
        private ZenroLor.SwilTextBox txtType;
        private ZenroLor.SwilLabel lblSelectProcedure;
        private ZenroLor.SwilTextBox txtSprocedure;
        private Dravevo.Custom_Controls.cboparameter cboSp;
        private Dravevo.Custom_Controls.cboStoreProcedure cboSelectProcedure;
        private ZenroLor.SwilLabel lblType;
        private ZenroLor.SwilLabel lblParamType;
        private ZenroLor.SwilLabel lblSelectParameter;
        private ZenroLor.SwilLabel lblValue2;
        private ZenroLor.SwilLabel lblValue1;
        private ZenroLor.SwilTextBox txtValue2;
        private ZenroLor.SwilTextBox txtValue1;
        private ZenroLor.SwilButton btnAccount;
        private ZenroLor.SwilButton btnCustomer;
        private ZenroLor.SwilButton btnVendor;
        private ZenroLor.SwilButton btnProduct;
        private ZenroLor.SwilDateTimePicker dtpToDate;
        private ZenroLor.SwilDateTimePicker dtpFromDate;
        private ZenroLor.SwilButton btnExecute;
        private ZenroLor.SwilTextBox txtID;
        private ZenroLor.SwilLabel lblID;
        private ZenroLor.SwilLabel lblMandatory2;
        private ZenroLor.SwilLabel lblToDate;
        private ZenroLor.SwilLabel lblFromDate;
        private ZenroLor.SwilLabel lblConnection;
        private ZenroLor.SwilTextBox txtConnection;
        private ZenroLor.SwilLabel lblNoOfRecord;
        private ZenroLor.SwilTextBox txtNoOfRecord;
        private ZenroLor.SwilButton btnShowAnalysis;
    }
}
