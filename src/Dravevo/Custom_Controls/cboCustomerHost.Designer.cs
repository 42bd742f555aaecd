namespace Dravevo.Custom_Controls
{
    public class cboCustomerHost : ZenroLor.BrironexComboBoxHost
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexToolTip ttCustomer;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboCustomerHost));
            this.ttCustomer = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        public cboCustomerHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            Control.Controls.Add(new cboCustomer());
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
            this.IsSave = false;
        }
    }
}
