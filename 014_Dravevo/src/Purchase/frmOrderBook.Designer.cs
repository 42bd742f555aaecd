namespace Dravevo.Purchase
{
    partial class frmOrderBook
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        #endregion

        private ZenroLor.BrironexDateTimePicker dtpOrderDate;
        private ZenroLor.BrironexTabControl tabOrderBook;
        private Dravevo.Custom_Controls.ddProduct ddProduct;
        private System.Windows.Forms.TabPage tcpOrderDetail;
        private System.Windows.Forms.TabPage tcpOrderToVndor;
        private ZenroLor.BrironexComboBox cboOrderNo;
        private ZenroLor.BrironexTrueDbGrid dgPOOrd;
        private ZenroLor.BrironexTrueDbGrid dgOrderToVendor;
        private Dravevo.Custom_Controls.cboVendor cboPOVendorName;
        private ZenroLor.BrironexCheckBox chkProdSelectAll;
        private Dravevo.Custom_Controls.cboUnit cmbUnit;
        private wsTrekkerWinServices.wsMessageService objMessage;
        private ZenroLor.BrironexCheckBox chkPageBreak;
        private Dravevo.Custom_Controls.ddVendor ddVendor;
        private wsTrekkerWinServices.wsGeneralService objwsGeneral;
        private SwilMessageBox objMsgbox;
        private System.Data.DataSet dsPurOrd;
        private short NoOfCopies;
        private bool IsDotMatrix;
        private System.Data.DataSet dsprint;
        private string strFilterParty;
        public static bool IsPageBreakAfterVendor;
        private short Pagewidth;
    }
}
