namespace Dravevo.Payroll
{
    public partial class SalaryStur
    {
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsSalStructure dsSalaryStur;
        private ZenroLor.BrironexLabel lblEmpNameMan;
        private ZenroLor.BrironexLabel lblEmpName;
        private Dravevo.Custom_Controls.cboNewEmployee cboEmpName;
        private ZenroLor.BrironexLabel lblCTC;
        private ZenroLor.BrironexTextBox txtCTC;
        private ZenroLor.BrironexLabel lblBasicMan;
        private ZenroLor.BrironexLabel lblBasic;
        private ZenroLor.BrironexTextBox txtBasic;
        private Dravevo.Custom_Controls.ddSalHead ddSalHeadName;
        private ZenroLor.BrironexDropDown ddFormula;
        private ZenroLor.BrironexGroupBox gbSalHead;
        private Dravevo.User_Controls.ucSalaryHead ucSalHead;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 550);
            this.Text = "SalaryStur";
        }

        #endregion
    }
}
