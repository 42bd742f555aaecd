namespace Dravevo.Payroll
{
    public partial class SalaryStur
    {
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsSalStructure dsSalaryStur;
        private ZenroLor.SwilLabel lblEmpNameMan;
        private ZenroLor.SwilLabel lblEmpName;
        private Dravevo.Custom_Controls.cboNewEmployee cboEmpName;
        private ZenroLor.SwilLabel lblCTC;
        private ZenroLor.SwilTextBox txtCTC;
        private ZenroLor.SwilLabel lblBasicMan;
        private ZenroLor.SwilLabel lblBasic;
        private ZenroLor.SwilTextBox txtBasic;
        private Dravevo.Custom_Controls.ddSalHead ddSalHeadName;
        private ZenroLor.SwilDropDown ddFormula;
        private ZenroLor.SwilGroupBox gbSalHead;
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
