namespace Dravevo.User_Controls
{
    partial class ucReceiptDetail
    {
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexDropDown ddInvoiceNo;
        private ZenroLor.BrironexDateTimePicker dtpEntryDate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
    }
}
