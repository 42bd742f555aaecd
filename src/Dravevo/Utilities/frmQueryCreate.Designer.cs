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

        private ZenroLor.BrironexGroupBox grpQueryDetail;
        private ZenroLor.BrironexTextBox txtQueryName;
        private ZenroLor.BrironexGroupBox grpHelp;
        private ZenroLor.BrironexGroupBox grpFilter;
        private ZenroLor.BrironexLabel lblQuery;
        private ZenroLor.BrironexLabel lblQueryName;
        private ZenroLor.BrironexLabel lblMandatory;
        private ZenroLor.BrironexGroupBox grpResult;
        private ZenroLor.BrironexFlexGrid dgResult;
        private ZenroLor.BrironexRichTextBox rtbQueries;
        private Dravevo.Custom_Controls.cboColumns cboColumns;
        private Dravevo.Custom_Controls.cboTable cbotable;
        private ZenroLor.BrironexLabel lblColumn;
        private ZenroLor.BrironexLabel lblTable;
        private ZenroLor.BrironexTextBox txtType;
        private ZenroLor.BrironexLabel lblSelectProcedure;
        private ZenroLor.BrironexTextBox txtSprocedure;
        private Dravevo.Custom_Controls.cboparameter cboSp;
        private Dravevo.Custom_Controls.cboStoreProcedure cboSelectProcedure;
        private ZenroLor.BrironexLabel lblType;
        private ZenroLor.BrironexLabel lblParamType;
        private ZenroLor.BrironexLabel lblSelectParameter;
        private ZenroLor.BrironexLabel lblValue2;
        private ZenroLor.BrironexLabel lblValue1;
        private ZenroLor.BrironexTextBox txtValue2;
        private ZenroLor.BrironexTextBox txtValue1;
        private ZenroLor.BrironexButton btnAccount;
        private ZenroLor.BrironexButton btnCustomer;
        private ZenroLor.BrironexButton btnVendor;
        private ZenroLor.BrironexButton btnProduct;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexButton btnExecute;
        private ZenroLor.BrironexTextBox txtID;
        private ZenroLor.BrironexLabel lblID;
        private ZenroLor.BrironexLabel lblMandatory2;
        private ZenroLor.BrironexLabel lblToDate;
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexLabel lblConnection;
        private ZenroLor.BrironexTextBox txtConnection;
        private ZenroLor.BrironexLabel lblNoOfRecord;
        private ZenroLor.BrironexTextBox txtNoOfRecord;
        private ZenroLor.BrironexButton btnShowAnalysis;
    }
}
